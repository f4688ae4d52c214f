/*
 * Runs Form1 end to end against a fresh SQLite file built for each test in its own temporary
 * working folder. Each test seeds or changes rows with Sql before Start, so the form reads them
 * when it is shown, and afterwards checks both the private controls and the rows the form wrote.
 * Controls are reached by their field names through reflection. Input is typed by calling the
 * form's private key handler directly instead of sending keys.
 */
namespace 单词听写专家.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Mono.Data.Sqlite;
    using Xunit;

    /// <summary>
    /// Drives the real Form1, each test on a fresh db1.mdb made from src/db1.sql in a working folder
    /// of its own.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Stays null until Start runs, so Dispose only disposes a form that a test actually
        /// created.
        /// </summary>
        private Form1 form;

        public Form1Tests()
        {
            // A new GUID folder per test keeps db1.mdb, 词库.txt and the sound files of one test
            // away from every other test.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(folder, "音标字库"));
            // The font goes into the same relative folder it has beside the test binaries, so
            // relative paths in the form still resolve after the working folder changes.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "音标字库/Ksphonet.ttf"), Path.Combine(folder, "音标字库/Ksphonet.ttf"));
            // The current directory is process-wide, so every relative path here and in Form1
            // points into this test's folder until the next constructor changes it again.
            Directory.SetCurrentDirectory(folder);
            // Sql opens db1.mdb by a relative path, and SQLite creates the file on that first
            // open, so the script runs in the new folder.
            this.Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db1.sql")));
        }

        public void Dispose()
        {
            if (this.form != null)
            {
                this.form.Dispose();
            }
        }

        [Fact]
        public void StartShowsTheBookAndItsCounts()
        {
            // The expected counts 6 and 5 come from the rows that db1.sql seeds plus this one
            // change to excuse.
            this.Sql("UPDATE 新概念英语1 SET 状态=1 WHERE 单词='excuse'");
            this.Start();
            Assert.Equal("单词听写", this.Get<TabControl>("tabControl1").SelectedTab.Text);
            Assert.Equal("新概念英语1", this.Get<Label>("tablename").Text);
            Assert.Equal("6", this.Get<Label>("未通过数").Text);
            Assert.Equal("5", this.Get<Label>("生词").Text);
            Assert.Equal(2, this.Get<ComboBox>("听写组号").Items.Count);
            Assert.Contains("听写", this.Get<TextBox>("textBox1").Text);
        }

        [Fact]
        public void FirstStartOfTheDayDropsTheDueWordsOneLevel()
        {
            // The stored day never equals today's: day 5 stores 6, day 28 stores 1 and day 31
            // stores 4. The form therefore treats this start as the first of the day.
            this.Sql("UPDATE config SET 更新日期=?", (DateTime.Today.Day % 28) + 1);
            // Dates are written as DateTime.ToString() text in the current culture, and the
            // DateDiff function reads them back with DateTime.TryParse in that same culture.
            this.Sql("UPDATE 新概念英语1 SET 状态=3, 初记日期=? WHERE 单词='excuse'", DateTime.Now.AddDays(-1).ToString());
            this.Sql("UPDATE 新概念英语1 SET 状态=4, 初记日期=? WHERE 单词='handbag'", DateTime.Now.AddDays(-7).ToString());
            this.Sql("UPDATE 新概念英语1 SET 状态=3, 初记日期=? WHERE 单词='pardon'", DateTime.Now.AddDays(-3).ToString());
            this.Sql("UPDATE 新概念英语1 SET 状态=3, 初记日期=? WHERE 单词='thank'", DateTime.Now.ToString());
            this.Sql("UPDATE 新概念英语1 SET 状态=3 WHERE 单词='very'");
            this.Start();
            // Each due word falls exactly one level. Excuse goes from 3 to 2 after one day and
            // handbag from 4 to 3 after seven. Pardon after three days, thank dated now and very
            // with its seeded date all keep level 3.
            Assert.Equal(2L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='excuse'"));
            Assert.Equal(3L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='handbag'"));
            Assert.Equal(3L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='pardon'"));
            Assert.Equal(3L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='thank'"));
            Assert.Equal(3L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='very'"));
            // Today's day is written back, which is what blocks a second review on the same day.
            Assert.Equal((long)DateTime.Today.Day, this.Sql("SELECT 更新日期 FROM config"));
        }

        [Fact]
        public void NoReviewTwiceOnTheSameDay()
        {
            // With today's day already stored, excuse keeps level 3 even though the same row drops
            // to 2 in the previous test.
            this.Sql("UPDATE config SET 更新日期=?", DateTime.Today.Day);
            this.Sql("UPDATE 新概念英语1 SET 状态=3, 初记日期=? WHERE 单词='excuse'", DateTime.Now.AddDays(-1).ToString());
            this.Start();
            Assert.Equal(3L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='excuse'"));
        }

        [Fact]
        public void DictationByGroupGradesAndAsksTheWrongWordsAgain()
        {
            // Excuse starts at level 2, so a correct answer raises it to 3 and fills 初记日期.
            this.Sql("UPDATE 新概念英语1 SET 状态=2 WHERE 单词='excuse'");
            this.Start();
            this.Click("开始");
            Assert.Equal("原谅", this.Get<Label>("词义").Text);
            this.Enter("excuse");
            Assert.Equal(3L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='excuse'"));
            Assert.NotEmpty((string)this.Sql("SELECT 初记日期 FROM 新概念英语1 WHERE 单词='excuse'"));
            Assert.Equal("手提包", this.Get<Label>("词义").Text);
            this.Enter("handbg");
            // A wrong answer writes the typed text, 错误! and the correct word into the box, and
            // sets that word's level to 0.
            Assert.Equal("handbg错误!(handbag)", this.Get<TextBox>("输入框").Text);
            Assert.Equal(0L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='handbag'"));
            // Entering the shown error text again moves on to the next word, the way a user who
            // just presses Enter would.
            this.Enter("handbg错误!(handbag)");
            foreach (string word in new[] { "pardon", "thank", "very" })
            {
                this.Enter(word);
                Assert.Equal(1L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词=?", word));
            }
            // After the rest of the group, the wrongly spelled word is asked again, and answering
            // it correctly ends the round.
            Assert.Equal("手提包", this.Get<Label>("词义").Text);
            this.Enter("handbag");
            Assert.Equal("结束！", this.Get<TextBox>("输入框").Text);
            // Much is not part of this group, so it is never asked and keeps level 0.
            Assert.Equal(0L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='much'"));
        }

        [Fact]
        public void DictationInOrderAsksTopnumWords()
        {
            this.Start();
            this.Enter("excuse");
            // Typing before 开始 is pressed must leave every level at 0.
            Assert.Equal(0L, this.Sql("SELECT count(*) FROM 新概念英语1 WHERE 状态<>0"));
            this.Get<RadioButton>("radioButton1").Checked = true;
            // In-order mode with topnum 2 asks only the first two words, and each correct answer
            // leaves its word at level 1.
            this.Get<TextBox>("topnum").Text = "2";
            this.Click("开始");
            this.Enter("excuse");
            this.Enter("handbag");
            Assert.Equal("结束！", this.Get<TextBox>("输入框").Text);
            Assert.Equal(2L, this.Sql("SELECT count(*) FROM 新概念英语1 WHERE 状态=1"));
        }

        [Fact]
        public void PracticeStateShowsTheWordAndKeepsItsLevel()
        {
            this.Start();
            this.Get<RadioButton>("radioButton1").Checked = true;
            this.Click("开始");
            this.Enter("excuse");
            this.Enter("handbag");
            // With 练习状态 checked, the run starts after the two words already at level 1. It shows
            // the word itself, marks 已练习 on a correct answer and leaves 状态 at 0.
            this.Get<CheckBox>("练习状态").Checked = true;
            this.Click("开始");
            Assert.Equal("pardon", this.Get<Label>("单词").Text);
            this.Enter("pardon");
            Assert.Equal(1L, this.Sql("SELECT 已练习 FROM 新概念英语1 WHERE 单词='pardon'"));
            Assert.Equal(0L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='pardon'"));
            this.Enter("thank");
            this.Enter("very");
            this.Enter("much");
            Assert.Equal("结束！", this.Get<TextBox>("输入框").Text);
        }

        [Fact]
        public void PracticeButtonRunsARoundOfTheNewWords()
        {
            this.Sql("UPDATE 新概念英语1 SET 状态=1 WHERE 单词 IN ('excuse', 'handbag')");
            this.Start();
            this.Get<RadioButton>("radioButton1").Checked = true;
            this.Click("练习");
            // Excuse and handbag are at level 1 before the start, so the practice round begins
            // with pardon.
            Assert.Equal("原谅，请再说一遍", this.Get<Label>("词义").Text);
            this.Enter("pardon");
            Assert.Equal(1L, this.Sql("SELECT 已练习 FROM 新概念英语1 WHERE 单词='pardon'"));
            Assert.Equal("感谢", this.Get<Label>("词义").Text);
            this.Enter("thnk");
            // A wrong practice answer only clears the box and leaves 已练习 at 0, with no correction
            // text as in dictation.
            Assert.Equal(string.Empty, this.Get<TextBox>("输入框").Text);
            Assert.Equal(0L, this.Sql("SELECT 已练习 FROM 新概念英语1 WHERE 单词='thank'"));
            // Pressing 练习 again restarts the round from pardon, and these four answers finish it
            // without changing any other word's level.
            this.Click("练习");
            foreach (string word in new[] { "pardon", "thank", "very", "much" })
            {
                this.Enter(word);
            }
            Assert.Equal("结束！", this.Get<TextBox>("输入框").Text);
            Assert.Equal(0L, this.Sql("SELECT count(*) FROM 新概念英语1 WHERE 状态<>0 AND 单词 NOT IN ('excuse', 'handbag')"));
        }

        [Fact]
        public void NotNeededTakesTheWordOutAndShowsTheNext()
        {
            this.Start();
            this.Click("开始");
            this.Click("不用背");
            // 不用背 sets the current word to 999 and goes straight on to the next word.
            Assert.Equal(999L, this.Sql("SELECT 状态 FROM 新概念英语1 WHERE 单词='excuse'"));
            Assert.Equal("手提包", this.Get<Label>("词义").Text);
        }

        [Fact]
        public void ReviewShowsTheWordsOfTheRange()
        {
            this.Start();
            this.Get<TrackBar>("trackBar1").Value = 0;
            // The click returns only after the review has finished, so its final word and the 结束
            // text can be read right away.
            this.Click("button3");
            Assert.Equal("very", this.Get<Label>("单词").Text);
            Assert.Equal("结束", this.Get<TextBox>("输入框").Text);
        }

        [Fact]
        public void StopEndsTheReviewAfterTheCurrentWord()
        {
            this.Start();
            this.Get<TrackBar>("trackBar1").Value = 1;
            // The tick can only fire while the outer click is still running if that click pumps
            // messages. The timer stops itself first, so it clicks once, when the button reads 停止,
            // and the review ends after its current word.
            Timer timer = new Timer { Interval = 100, Enabled = true };
            timer.Tick += (sender, e) =>
            {
                if (this.Get<Button>("button3").Text == "停止")
                {
                    timer.Stop();
                    this.Click("button3");
                }
            };
            this.Click("button3");
            Assert.Equal("handbag", this.Get<Label>("单词").Text);
            Assert.Equal("单词再现", this.Get<Button>("button3").Text);
        }

        [Fact]
        public void SaveSettingsStoresTheBookAndRegroupsIt()
        {
            // The expected grouping 1,1,1,2,2,3 depends on conversation being at level 3 first.
            // The subquery orders the rows by id before group_concat joins them.
            this.Sql("UPDATE 新概念英语2 SET 状态=3 WHERE 单词='conversation'");
            this.Start();
            // The settings controls sit on the second tab, so that tab is selected before its
            // buttons are clicked.
            this.Get<TabControl>("tabControl1").SelectedIndex = 1;
            this.Get<ListBox>("listBox1").SelectedItem = "新概念英语2";
            this.Get<TextBox>("textBox3").Text = "2";
            this.Click("button1");
            Assert.Equal("新概念英语2", this.Sql("SELECT bookname FROM config"));
            Assert.Equal(2L, this.Sql("SELECT testnum FROM config"));
            Assert.Equal("1,1,1,2,2,3", this.Sql("SELECT group_concat(分组) FROM (SELECT 分组 FROM 新概念英语2 ORDER BY id)"));
        }

        [Fact]
        public void ExportWritesTheWordsNotMastered()
        {
            // Much is moved to level 3 to show that the export leaves it out.
            this.Sql("UPDATE 新概念英语1 SET 状态=3 WHERE 单词='much'");
            this.Start();
            this.Get<TabControl>("tabControl1").SelectedIndex = 1;
            this.Click("button4");
            string text = File.ReadAllText("词库.txt");
            // Each exported line holds the word, phonetic text, meaning and level, separated by
            // tabs and ending in \n.
            Assert.Contains("excuse\tiks'kju:z\t原谅\t0\n", text);
            Assert.DoesNotContain("much", text);
        }

        [Fact]
        public void LevelTwoAndResetChangeEveryWord()
        {
            this.Start();
            this.Get<TabControl>("tabControl1").SelectedIndex = 1;
            this.Click("状态为2");
            Assert.Equal(0L, this.Sql("SELECT count(*) FROM 新概念英语1 WHERE 状态<>2"));
            // The first pwd text leaves every level at 2, and only the second one lets button2
            // reset all words to 0.
            this.Get<TextBox>("pwd").Text = "12";
            this.Click("button2");
            Assert.Equal(0L, this.Sql("SELECT count(*) FROM 新概念英语1 WHERE 状态<>2"));
            this.Get<TextBox>("pwd").Text = "123";
            this.Click("button2");
            Assert.Equal(0L, this.Sql("SELECT count(*) FROM 新概念英语1 WHERE 状态<>0"));
        }

        [Fact]
        public void PronunciationWaitsAfterPlayingUnlessSilent()
        {
            // The mp3 is placed under the folder named by the word's first letter, relative to the
            // working folder.
            Directory.CreateDirectory("sound/e");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sound/e/excuse.mp3"), "sound/e/excuse.mp3");
            this.Start();
            this.Get<CheckBox>("无声").Checked = true;
            this.Click("开始");
            Stopwatch watch = Stopwatch.StartNew();
            this.Click("发音");
            // When silent, the click returns in under a second. With sound on, it waits at least a
            // second after playing.
            Assert.True(watch.Elapsed.TotalSeconds < 1);
            this.Get<CheckBox>("无声").Checked = false;
            watch.Restart();
            this.Click("发音");
            Assert.True(watch.Elapsed.TotalSeconds >= 1);
        }

        private void Start()
        {
            // Show rather than ShowDialog hands control back to the test once the form is up.
            this.form = new Form1();
            this.form.Show();
        }

        private T Get<T>(string name)
        {
            // Throws NullReferenceException when Form1 has no such private instance field, and
            // InvalidCastException when T is the wrong control type.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
        }

        private void Click(string button)
        {
            // PerformClick raises Click synchronously, and only for a button that can be selected,
            // which is why tests select the right tab first.
            this.Get<Button>(button).PerformClick();
        }

        private void Enter(string text)
        {
            this.Get<TextBox>("输入框").Text = text;
            // Sender is passed as null, so this works only while the handler ignores sender. '\r'
            // is the Enter key the handler reacts to.
            typeof(Form1).GetMethod("输入框_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, new object[] { null, new KeyPressEventArgs('\r') });
        }

        private object Sql(string sql, params object[] values)
        {
            // A new connection on each call, closed by using, lets the form see every change at
            // once. It relies on the current directory the constructor set.
            using (SqliteConnection connection = new SqliteConnection("Data Source=db1.mdb"))
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand(sql, connection);
                foreach (object value in values)
                {
                    // Values bind to the ? marks by position.
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                // Returns the first column of the first row, or null when there are no rows.
                // SQLite integers come back as long, hence the 2L-style expected values.
                return command.ExecuteScalar();
            }
        }
    }
}
