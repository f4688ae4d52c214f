/*
 * Runs a word-dictation trainer over the Jet database db1.mdb. A config row names the current word
 * table, the group size and the play interval. Each word row carries a level 状态, a per-pass done
 * flag 已练习, a group 分组 and a first-learned date. 开始 or 练习 sets the mode and calls 初始化 to size a
 * round, and viewdanci then shows one word at a time. Enter in 输入框 reaches 处理答案, which grades the
 * answer, updates the row and calls viewdanci again, while the labels 序号 and 未完成数 hold the round
 * counters as text. On load, 记忆曲线 drops learned words back into scope on set review days, and the
 * settings tab regroups, exports and resets the table.
 */
namespace 单词听写专家
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Text;
    using System.IO;
    using System.Windows.Forms;
    using Test;

    /// <summary>
    /// Holds all round state in fields and in label texts; the handlers below share them, so the
    /// order in which they set and read them matters.
    /// </summary>
    public class Form1 : Form
    {
        private Button button1;
        private Button button2;
        private Button 开始;
        private Button button3;
        private Button button4;
        private Button 不用背;
        private Button 练习;
        private CheckBox 练习状态;
        private CheckBox 无声;
        private CheckBox 音标显示;
        /// <summary>
        /// 提交 means the next Enter grades the answer; 继续 means a wrong answer is on display and the
        /// next Enter only clears it and moves on. 处理答案 switches between the two.
        /// </summary>
        private string 提交或继续 = "提交";
        private Button 发音;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox 单词播放速度;
        private IContainer components = null;
        private ComboBox 听写组号;
        private Label label1;
        private Label label10;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label 单词;
        private Label 音标;
        private Label 词义;
        /// <summary>
        /// Counts words of the round not yet answered correctly; it drops only on a right answer or
        /// 不用背, so when 序号 reaches zero it equals the words missed in that pass.
        /// </summary>
        private Label 未完成数;
        private Label 未通过数;
        private Label 本课单词;
        private Label 次数;
        private Label 生词;
        private Label 时间;
        /// <summary>
        /// Counts answers left in the current pass; every graded answer lowers it, right or wrong,
        /// and viewdanci starts a repeat pass when it reaches zero.
        /// </summary>
        private Label 序号;
        /// <summary>
        /// One connection shared by every handler; each opens it only if it is not already open.
        /// </summary>
        private OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0;Data Source=db1.mdb");
        /// <summary>
        /// Filled with the phonetic font the first time phonetics are shown; an empty Families
        /// array means it is not loaded yet.
        /// </summary>
        private PrivateFontCollection pf = new PrivateFontCollection();
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        /// <summary>
        /// WHERE clause of the current round, built by 初始化 and by viewdanci when it starts a repeat
        /// pass; every next word is drawn with it.
        /// </summary>
        private string 本轮条件 = "";
        /// <summary>
        /// Level filter of the round: 状态=0 in practice, 状态&lt;3 in dictation. 开始 and 练习 set it
        /// before 初始化 reads it.
        /// </summary>
        private string 状态条件 = "";
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage5;
        private TextBox pwd;
        private TextBox textBox1;
        private TextBox textBox3;
        private TextBox topnum;
        private TextBox 输入框;
        /// <summary>
        /// This label's text is the word table name put into every SQL statement; it comes from
        /// config on load and from listBox1 on save.
        /// </summary>
        private Label tablename;
        private ListBox listBox1;
        /// <summary>
        /// Mode handed to 处理答案: 听写 grades and changes levels, 练习 only marks words done or not done.
        /// </summary>
        private string 听写或练习 = "听写";
        private TrackBar trackBar1;
        private Button 状态为2;
        /// <summary>
        /// Key of the shown word; 0 keeps 输入框_KeyPress from grading.
        /// </summary>
        private int id = 0;
        /// <summary>
        /// Level filter used only by the review display in button3_Click.
        /// </summary>
        private string 学习范围 = " 状态<3 ";
        /// <summary>
        /// Expected spelling of the shown word, compared with the input by plain string equality,
        /// so case and spaces must match exactly.
        /// </summary>
        private string 答案 = "";
        /// <summary>
        /// Row count bounding the review loop in button3_Click; the stop click sets it to zero to
        /// end that loop.
        /// </summary>
        private int xuexinum = 0;
        private TrackBar 学习时间间隔;

        public Form1()
        {
            this.InitializeComponent();
            // Set after InitializeComponent, which creates skinEngine1; the path is relative to
            // the working directory.
            this.skinEngine1.SkinFile = "皮肤\\MP10\\MP10.ssk";
        }

        /// <summary>
        /// Shows the next word matching the filter 条件 while 序号 is above zero. When 序号 reaches zero
        /// but words are unfinished, it starts a new round. Otherwise it ends the session.
        /// </summary>
        private void viewdanci(string 条件)
        {
            if (Convert.ToInt32(this.序号.Text) > 0)
            {
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.Open();
                }
                // Takes one row matching the round filter. Answered words get 已练习=1 and drop out,
                // so the next call draws another word, except after a wrong practice answer, which
                // clears the flag and lets the word be drawn again.
                string str = "select top 1 * from  ";
                str = str + this.tablename.Text + "  where  " + 条件;
                OleDbCommand command = new OleDbCommand(str, this.conn);
                OleDbDataAdapter adapter = new OleDbDataAdapter
                {
                    SelectCommand = command
                };
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                // Rows[0] requires the filter to match at least one row.
                string s = dataTable.Rows[0]["音标"].ToString();
                // Digits and some symbols are swapped for other characters before display in the
                // private font. Order matters: digit 5 becomes A before the apostrophe becomes 5,
                // so that new 5 stays as it is.
                s = s.Replace("1", "B");
                s = s.Replace("2", "Q");
                s = s.Replace("3", "[");
                s = s.Replace("4", "Z");
                s = s.Replace("5", "A");
                s = s.Replace("6", "C");
                s = s.Replace("7", "F");
                s = s.Replace("8", "T");
                s = s.Replace("9", "N");
                s = s.Replace("0", "W");
                s = s.Replace("=", "V");
                s = s.Replace("'", "5");
                s = s.Replace(":", ":");
                // The font file is added once per form; later calls, including those from
                // button3_Click, reuse Families[0].
                if (this.pf.Families.Length == 0)
                {
                    this.pf.AddFontFile("音标字库/Ksphonet.ttf");
                    this.音标.Font = new Font(this.pf.Families[0], 14f);
                }
                this.音标.Text = "(" + s + ")";
                this.词义.Text = dataTable.Rows[0]["中文"].ToString();
                // The spelling is shown only in practice; in dictation the user sees meaning and
                // phonetics and hears the word.
                if (this.练习状态.Checked)
                {
                    this.单词.Text = dataTable.Rows[0]["单词"].ToString();
                }
                this.答案 = dataTable.Rows[0]["单词"].ToString();
                this.id = Convert.ToInt32(dataTable.Rows[0]["id"].ToString());
                this.conn.Close();
                // Plays after the connection is closed; 读音 blocks for the play interval when a
                // recording exists.
                this.读音(this.答案);
            }
            else if (Convert.ToInt32(this.未完成数.Text) > 0)
            {
                // Repeat pass: 未完成数 equals the words missed, so a 10-word pass with 3 wrong
                // answers restarts with 序号 at 3.
                this.序号.Text = this.未完成数.Text;
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.Open();
                }
                string str2 = "UPDATE  ";
                // Clears 已练习 on every row of the table so the missed words can be drawn again.
                str2 = str2 + this.tablename.Text + " set 已练习=0";
                OleDbCommand command2 = new OleDbCommand(str2, this.conn);
                command2.ExecuteNonQuery();
                this.conn.Close();
                // The repeat pass narrows to 状态=0, the level a wrong dictation answer resets a
                // word to; by group it stays within the chosen group.
                if (this.radioButton2.Checked)
                {
                    this.本轮条件 = "  已练习=0 and  状态=0  and 分组=" + this.听写组号.Text;
                }
                else
                {
                    this.本轮条件 = "  已练习=0 and  状态=0  ";
                }
                // The recursion ends because 序号 is now above zero and the first branch runs.
                this.viewdanci(this.本轮条件);
            }
            else
            {
                this.发音.Enabled = false;
                // With id 0 an Enter on the end text grades nothing.
                this.id = 0;
                this.输入框.Text = "结束！";
                this.开始.Focus();
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.发音.Enabled = false;
            this.音标.Visible = false;
            this.输入框.Text = "";
            // Book names offered in settings; button1 uses the chosen text as the table name, so
            // each must match a table in db1.mdb.
            this.listBox1.Items.Add("新概念英语1");
            this.listBox1.Items.Add("新概念英语2");
            this.listBox1.Items.Add("新概念英语3");
            this.listBox1.Items.Add("新概念英语4");
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string str = "select * from config ";
            OleDbCommand command = new OleDbCommand(str, this.conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter
            {
                SelectCommand = command
            };
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            // Reads the first config row: testnum is the group size and bookname the word table,
            // plus the interval, the book's word count and the stored day.
            this.本课单词.Text = dataTable.Rows[0]["testnum"].ToString();
            this.topnum.Text = this.本课单词.Text;
            this.tablename.Text = dataTable.Rows[0]["bookname"].ToString();
            this.listBox1.Text = this.tablename.Text;
            this.textBox3.Text = dataTable.Rows[0]["testnum"].ToString();
            // The stored interval must lie in the track bar's range of 1 to 20, or setting Value
            // throws.
            this.学习时间间隔.Value = Convert.ToInt32(dataTable.Rows[0]["学习时间间隔"].ToString());
            this.时间.Text = Convert.ToString(this.学习时间间隔.Value);
            int wordCount = Convert.ToInt32(dataTable.Rows[0]["本书单词数量"].ToString());
            // 更新日期 holds only a day of the month, compared with today's day.
            int updateDay = Convert.ToInt32(dataTable.Rows[0]["更新日期"]);
            int today = DateTime.Today.Day;
            // The decay runs only when today's day of month differs from the stored one, and
            // today's day is then stored.
            if (today != updateDay)
            {
                // Must come after tablename is set, because 记忆曲线 updates that table.
                this.记忆曲线();
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.Open();
                }
                string str2 = "UPDATE config SET ";
                str2 = str2 + " 更新日期=" + today;
                OleDbCommand command2 = new OleDbCommand(str2, this.conn);
                command2.ExecuteNonQuery();
                this.conn.Close();
            }
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            str = "select * from  ";
            str = str + this.tablename.Text;
            command = new OleDbCommand(str, this.conn);
            adapter = new OleDbDataAdapter
            {
                SelectCommand = command
            };
            dataTable = new DataTable();
            adapter.Fill(dataTable);
            // 状态<3 are words still to learn; 状态=0 are new or just-missed words.
            int notMastered = Convert.ToInt32(dataTable.Compute("Count([状态])", "状态<3"));
            int newWords = Convert.ToInt32(dataTable.Compute("Count([状态])", "状态=0"));
            this.未通过数.Text = Convert.ToString(notMastered);
            this.生词.Text = Convert.ToString(newWords);
            str = "select  * from  ";
            str = str + this.tablename.Text;
            str = str + "  where 状态<3 order by 分组 asc ";
            command = new OleDbCommand(str, this.conn);
            adapter = new OleDbDataAdapter
            {
                SelectCommand = command
            };
            dataTable = new DataTable();
            adapter.Fill(dataTable);
            if (notMastered > 0)
            {
                // Offers groups 1 to wordCount divided by the group size, plus 1, with integer
                // division; 100 words in groups of 20 give 6 entries.
                for (int i = 1; i <= ((wordCount / Convert.ToInt32(this.textBox3.Text)) + 1); i++)
                {
                    this.听写组号.Items.Add(i);
                }
                // Puts 1 in the combo's text, which the group filters read through 听写组号.Text.
                this.听写组号.SelectedText = "1";
            }
            this.conn.Close();
            // A starting filter only; 开始 and 练习 rebuild it through 初始化.
            if (this.radioButton2.Checked)
            {
                this.本轮条件 = "  已练习=0 and  状态<3  and 分组=" + this.听写组号.Text;
            }
            else
            {
                this.本轮条件 = "  已练习=0 and  状态<3  ";
            }
        }

        /// <summary>
        /// Exports the words with 状态&lt;3 to 词库.txt in the working directory, one tab-separated
        /// line per row from columns 1 to 4 by position, so the output follows the table's column
        /// order.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string str = "select  * from ";
            str = str + this.tablename.Text;
            str = str + "  where 状态<3";
            OleDbCommand command = new OleDbCommand(str, this.conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter
            {
                SelectCommand = command
            };
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            // Opening the file and setting its length to 0 empties any older file, so the
            // appending writer below starts from nothing.
            FileStream stream = File.OpenWrite("词库.txt");
            stream.SetLength(0L);
            stream.Close();
            StreamWriter writer = new StreamWriter("词库.txt", true);
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                string line = dataTable.Rows[i][1].ToString() + "\t" + dataTable.Rows[i][2].ToString() + "\t" + dataTable.Rows[i][3].ToString() + "\t" + dataTable.Rows[i][4].ToString() + "\n";
                writer.AutoFlush = true;
                writer.WriteLine(line);
            }
            writer.Close();
            this.conn.Close();
        }

        /// <summary>
        /// Saves settings: switches to the book chosen in listBox1, stores group size, book,
        /// interval and word count in config, then renumbers the groups.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.tablename.Text = this.listBox1.Text;
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string str = "select * from  ";
            str = str + this.tablename.Text;
            OleDbCommand command = new OleDbCommand(str, this.conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter
            {
                SelectCommand = command
            };
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            // Counts every row below 1000, which leaves out words marked 999 by 不用背.
            int wordCount = Convert.ToInt32(dataTable.Compute("Count([状态])", "状态<1000"));
            this.conn.Close();
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string str2 = "UPDATE config SET ";
            // OleDb binds ? placeholders by position, so the two parameters must be added in the
            // order testnum, bookname; their names play no part in matching.
            str2 = str2 + " testnum=?" + " ,bookname=? , 学习时间间隔=" + this.学习时间间隔.Value + " , 本书单词数量=" + wordCount + " where 编号=1";
            OleDbCommand command2 = new OleDbCommand(str2, this.conn);
            command2.Parameters.AddWithValue("@testnum", Convert.ToInt32(this.textBox3.Text));
            command2.Parameters.AddWithValue("@bookname", this.tablename.Text);
            command2.ExecuteNonQuery();
            this.conn.Close();
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            str = "select  * from  ";
            str = str + this.tablename.Text + "  where 状态<3";
            OleDbDataAdapter adapter2 = new OleDbDataAdapter(str, this.conn);
            DataSet dataSet = new DataSet();
            adapter2.Fill(dataSet);
            // The command builder derives the UPDATE from the select, which needs a primary key on
            // the table.
            OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter2);
            adapter2.UpdateCommand = builder.GetUpdateCommand();
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                // Groups are numbered from 1 in blocks of the group size. Example: with 20 per
                // group, rows 0–19 get 1 and rows 20–39 get 2. The rows are the words not yet
                // mastered, in the order returned; mastered words keep their group.
                dataSet.Tables[0].Rows[i]["分组"] = (i / Convert.ToInt32(this.textBox3.Text)) + 1;
            }
            adapter2.Update(dataSet);
            this.conn.Close();
            // Both labels are set to the group size, the number of words in a full group.
            this.本课单词.Text = this.textBox3.Text;
            this.未完成数.Text = this.textBox3.Text;
        }

        /// <summary>
        /// Starts a round: clears 已练习 for the whole table, recounts 未通过数 and 生词, and sets
        /// 未完成数 and 序号 to the number of words to ask. In sequential mode that is the smaller of
        /// topnum and the matching word count.
        /// </summary>
        private void 初始化()
        {
            this.发音.Enabled = true;
            this.输入框.Text = "";
            this.输入框.Focus();
            this.提交或继续 = "提交";
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string str = "UPDATE  ";
            // Clears 已练习 on every row, including rows outside the round.
            str = str + this.tablename.Text + " set 已练习=0";
            OleDbCommand command = new OleDbCommand(str, this.conn);
            command.ExecuteNonQuery();
            string str2 = "select * from  ";
            str2 = str2 + this.tablename.Text;
            OleDbCommand selectCommand = new OleDbCommand(str2, this.conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter
            {
                SelectCommand = selectCommand
            };
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            this.未通过数.Text = Convert.ToString(dataTable.Compute("Count([状态])", "状态<3"));
            this.生词.Text = Convert.ToString(dataTable.Compute("Count([状态])", "状态=0"));
            // By group: the round is every word of the chosen group that matches the level filter,
            // counted over that group's rows.
            if (this.radioButton2.Checked)
            {
                str2 = "select  * from  ";
                str2 = str2 + this.tablename.Text;
                str2 = str2 + "  where 分组=" + this.听写组号.Text;
                selectCommand = new OleDbCommand(str2, this.conn);
                adapter = new OleDbDataAdapter
                {
                    SelectCommand = selectCommand
                };
                dataTable = new DataTable();
                adapter.Fill(dataTable);
                this.本轮条件 = "  已练习=0  and 分组=" + this.听写组号.Text + " and " + this.状态条件;
                this.未完成数.Text = dataTable.Compute("Count([状态])", this.状态条件).ToString();
            }
            // By order: topnum 20 with 12 words under level 3 gives a dictation round of 12;
            // topnum 5 gives 5.
            if (this.radioButton1.Checked)
            {
                this.本轮条件 = "  已练习=0 and " + this.状态条件;
                if (this.听写或练习 == "练习")
                {
                    if (Convert.ToInt32(this.topnum.Text) > Convert.ToInt32(this.生词.Text))
                    {
                        this.未完成数.Text = this.生词.Text;
                    }
                    else
                    {
                        this.未完成数.Text = this.topnum.Text;
                    }
                }
                if (this.听写或练习 != "练习")
                {
                    if (Convert.ToInt32(this.topnum.Text) > Convert.ToInt32(this.未通过数.Text))
                    {
                        this.未完成数.Text = this.未通过数.Text;
                    }
                    else
                    {
                        this.未完成数.Text = this.topnum.Text;
                    }
                }
            }
            // 序号 starts equal to 未完成数; the two drift apart only when answers are wrong.
            this.序号.Text = this.未完成数.Text;
            this.conn.Close();
        }

        /// <summary>
        /// 状态条件 and 听写或练习 must be set before 初始化, which builds 本轮条件 and sizes the round from
        /// them.
        /// </summary>
        private void 开始_Click(object sender, EventArgs e)
        {
            // 练习状态 picks the mode here, just as it picks whether 单词 is visible.
            if (this.练习状态.Checked)
            {
                this.听写或练习 = "练习";
                this.状态条件 = " 状态=0 ";
            }
            else
            {
                this.听写或练习 = "听写";
                this.状态条件 = "  状态<3 ";
            }
            this.初始化();
            this.viewdanci(this.本轮条件);
        }

        /// <summary>
        /// When 提交或继续1 is 提交 it grades the input against 答案; otherwise it moves on after a wrong
        /// answer. Dictation: right raises 状态 by 1, wrong resets it to 0 and lowers 状态加权. Practice
        /// only sets or clears 已练习. Every graded answer lowers 序号; only a right one lowers 未完成数 and
        /// fetches the next word at once.
        /// </summary>
        private void 处理答案(string 听写或练习1, string 提交或继续1)
        {
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string cmdText = "select  * from  ";
            cmdText = cmdText + this.tablename.Text + "  where  id=" + this.id;
            OleDbCommand selectCommand = new OleDbCommand(cmdText, this.conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter
            {
                SelectCommand = selectCommand
            };
            DataTable dataTable = new DataTable();
            adapter.Fill(dataTable);
            // Reads the stored level and the length of the first-learned date text; an empty date
            // gives length 0.
            string level = dataTable.Rows[0]["状态"].ToString();
            int length = dataTable.Rows[0]["初记日期"].ToString().Length;
            this.conn.Close();
            if (提交或继续1 == "提交")
            {
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.Open();
                }
                string str2 = "UPDATE ";
                str2 = str2 + this.tablename.Text;
                string setClause = "";
                // Later matching ifs overwrite setClause, so the level-2 case below replaces the
                // plain right-answer update.
                if ((this.答案 == this.输入框.Text) && (听写或练习1 == "听写"))
                {
                    setClause = " set 状态=状态+1 ,已练习=1 where id=" + this.id;
                }
                // A right answer at level 2 with no first-learned date takes the word to level 3
                // and stores now as that date, which 记忆曲线 measures review days from.
                if (((this.答案 == this.输入框.Text) && (听写或练习1 == "听写")) && ((level == "2") && (length < 1)))
                {
                    setClause = " set 状态=状态+1 ,已练习=1 , 初记日期='" + DateTime.Now + "' where  id=" + this.id;
                }
                if ((this.答案 != this.输入框.Text) && (听写或练习1 == "听写"))
                {
                    setClause = " set  状态=0 ,已练习=1,状态加权=状态加权-1 where id=" + this.id;
                }
                if ((this.答案 == this.输入框.Text) && (听写或练习1 == "练习"))
                {
                    setClause = " set  已练习=1 where id=" + this.id;
                }
                // A wrong practice answer clears 已练习, so the same word can be drawn again in this
                // pass.
                if ((this.答案 != this.输入框.Text) && (听写或练习1 == "练习"))
                {
                    setClause = " set  已练习=0 where id=" + this.id;
                }
                str2 = str2 + setClause;
                OleDbCommand command = new OleDbCommand(str2, this.conn);
                command.ExecuteNonQuery();
                this.conn.Close();
                int remaining = Convert.ToInt32(this.序号.Text);
                remaining--;
                this.序号.Text = remaining.ToString();
                // A wrong answer stays on screen: dictation appends the correct spelling, practice
                // empties the box, and the state becomes 继续 so the next Enter only advances.
                if (this.答案 != this.输入框.Text)
                {
                    if (听写或练习1 == "听写")
                    {
                        this.输入框.Text = this.输入框.Text + "错误!(" + this.答案 + ")";
                    }
                    if (听写或练习1 == "练习")
                    {
                        this.输入框.Text = "";
                    }
                    this.提交或继续 = "继续";
                }
                // Checked after the text may have been changed above; the marked or emptied text
                // left by a wrong answer does not equal a non-empty 答案, so this branch follows
                // only right answers.
                if (this.答案 == this.输入框.Text)
                {
                    int unfinished = Convert.ToInt32(this.未完成数.Text);
                    unfinished--;
                    this.未完成数.Text = unfinished.ToString();
                    this.输入框.Text = "";
                    this.viewdanci(this.本轮条件);
                }
            }
            else
            {
                this.提交或继续 = "提交";
                this.输入框.Text = "";
                this.viewdanci(this.本轮条件);
            }
        }

        /// <summary>
        /// Plays the recording for 单词 unless 无声 is checked, then waits through Delay for the play
        /// interval.
        /// </summary>
        private void 读音(string 单词)
        {
            if (!this.无声.Checked)
            {
                // Recordings are looked up as sound/<first character>/<word>.mp3, e.g.
                // sound/a/apple.mp3. A missing file plays nothing and skips the pause.
                string fileName = "sound/" + 单词.Substring(0, 1) + "/" + 单词 + ".mp3";
                if (File.Exists(fileName))
                {
                    Mp3 mp = new Mp3
                    {
                        FileName = fileName
                    };
                    mp.play();
                    Delay(this.学习时间间隔.Value);
                }
            }
        }

        private void 发音_Click(object sender, EventArgs e)
        {
            this.读音(this.答案);
        }

        /// <summary>
        /// Resets every word of the table to new (level 0, not done, weight 3, no first-learned
        /// date), only when pwd holds the fixed confirmation text.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.pwd.Text == "123")
            {
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.Open();
                }
                string str = "UPDATE  ";
                str = str + this.tablename.Text + " set 已练习=0,状态=0,状态加权=3,初记日期=null";
                OleDbCommand command = new OleDbCommand(str, this.conn);
                command.ExecuteNonQuery();
                this.conn.Close();
            }
        }

        /// <summary>
        /// The button text doubles as state: 单词再现 starts a review display, and any other text stops
        /// it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.button3.Text == "单词再现")
            {
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.Open();
                }
                string str = "";
                // By order it takes the first topnum rows under level 3; by group it takes every
                // such row of the chosen group.
                if (this.radioButton1.Checked)
                {
                    str = "select top " + this.topnum.Text + " * from  " + this.tablename.Text + "  where  " + this.学习范围;
                }
                if (this.radioButton2.Checked)
                {
                    str = "select  * from  " + this.tablename.Text + "  where  " + this.学习范围 + " and 分组=" + this.听写组号.Text;
                }
                OleDbCommand selectCommand = new OleDbCommand(str, this.conn);
                OleDbDataAdapter adapter = new OleDbDataAdapter
                {
                    SelectCommand = selectCommand
                };
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                // The loop bound is read on every pass, so the stop click, handled during Delay,
                // ends the loop by setting it to zero; the current word still finishes its plays.
                this.xuexinum = dataTable.Rows.Count;
                for (int i = 0; i < this.xuexinum; i++)
                {
                    this.输入框.Text = "学习状态";
                    string s = dataTable.Rows[i]["音标"].ToString();
                    s = s.Replace("1", "B");
                    s = s.Replace("2", "Q");
                    s = s.Replace("3", "[");
                    s = s.Replace("4", "Z");
                    s = s.Replace("5", "A");
                    s = s.Replace("6", "C");
                    s = s.Replace("7", "F");
                    s = s.Replace("8", "T");
                    s = s.Replace("9", "N");
                    s = s.Replace("0", "W");
                    s = s.Replace("=", "V");
                    s = s.Replace("'", "5");
                    s = s.Replace(":", ":");
                    if (this.pf.Families.Length == 0)
                    {
                        this.pf.AddFontFile("音标字库/Ksphonet.ttf");
                        this.音标.Font = new Font(this.pf.Families[0], 14f);
                    }
                    this.音标.Text = "(" + s + ")";
                    this.词义.Text = dataTable.Rows[i]["中文"].ToString();
                    this.单词.Text = dataTable.Rows[i]["单词"].ToString();
                    this.答案 = dataTable.Rows[i]["单词"].ToString();
                    // Each word is played trackBar1.Value times, with a pause before each play. A
                    // value of 0 shows the word for one pause without sound.
                    for (int j = 1; j <= this.trackBar1.Value; j++)
                    {
                        Delay(this.学习时间间隔.Value);
                        this.读音(this.答案);
                    }
                    if (this.trackBar1.Value == 0)
                    {
                        Delay(this.学习时间间隔.Value);
                    }
                    // Shows the button as a stop button while words are being displayed.
                    this.button3.Text = "停止";
                }
                this.conn.Close();
                this.输入框.Text = "结束";
                // Restored after the loop, whether it ran out or was stopped.
                this.button3.Text = "单词再现";
            }
            else
            {
                this.button3.Text = "单词再现";
                this.xuexinum = 0;
            }
        }

        /// <summary>
        /// Waits while calling Application.DoEvents, so clicks and keys are handled during the
        /// wait. It compares the Seconds component of the elapsed time with delayTime and always
        /// returns true.
        /// </summary>
        public static bool Delay(int delayTime)
        {
            DateTime now = DateTime.Now;
            int seconds;
            do
            {
                TimeSpan span = DateTime.Now - now;
                seconds = span.Seconds;
                Application.DoEvents();
            }
            while (seconds < delayTime);
            return true;
        }

        private void 学习时间间隔_Scroll(object sender, EventArgs e)
        {
            this.时间.Text = Convert.ToString(this.学习时间间隔.Value);
        }

        /// <summary>
        /// Practises the level-0 words: sets 状态条件 as 开始 does in practice mode, so that 初始化 filters
        /// and counts the round by them.
        /// </summary>
        private void 练习_Click(object sender, EventArgs e)
        {
            this.听写或练习 = "练习";
            this.状态条件 = " 状态=0 ";
            this.初始化();
            this.viewdanci(this.本轮条件);
        }

        /// <summary>
        /// Only Enter grades, and only while a word is loaded; id is 0 before the first word and
        /// after the session ends.
        /// </summary>
        private void 输入框_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') && (this.id != 0))
            {
                this.处理答案(this.听写或练习, this.提交或继续);
            }
        }

        /// <summary>
        /// Marks the shown word as not needing study. Every row with this spelling gets 状态=999,
        /// which keeps it out of the 状态&lt;3 filters and the 状态&lt;1000 word count, and it counts
        /// as finished in both counters.
        /// </summary>
        private void 不用背_Click(object sender, EventArgs e)
        {
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string cmdText = "UPDATE  ";
            cmdText = cmdText + this.tablename.Text + "  SET 状态=999 where 单词=?";
            OleDbCommand command = new OleDbCommand(cmdText, this.conn);
            command.Parameters.AddWithValue("@单词", this.答案);
            command.ExecuteNonQuery();
            this.conn.Close();
            int remaining = Convert.ToInt32(this.序号.Text);
            remaining--;
            this.序号.Text = remaining.ToString();
            int unfinished = Convert.ToInt32(this.未完成数.Text);
            unfinished--;
            this.未完成数.Text = unfinished.ToString();
            this.输入框.Text = "";
            // Goes on with the current round's filter, in dictation and in practice, by order or by
            // group.
            this.viewdanci(this.本轮条件);
        }

        private void 音标显示_CheckedChanged(object sender, EventArgs e)
        {
            if (this.音标显示.Checked)
            {
                this.音标.Visible = true;
            }
            else
            {
                this.音标.Visible = false;
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            this.次数.Text = Convert.ToString(this.trackBar1.Value);
        }

        /// <summary>
        /// Only shows or hides the word; the mode is read when 开始 is clicked.
        /// </summary>
        private void 练习状态_CheckedChanged(object sender, EventArgs e)
        {
            if (this.练习状态.Checked)
            {
                this.单词.Visible = true;
            }
            else
            {
                this.单词.Visible = false;
            }
        }

        private void 输入框_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the 状态为2 button: sets every row of the table to level 2, including words marked
        /// 999, so each is one right answer away from level 3.
        /// </summary>
        private void 复习_Click(object sender, EventArgs e)
        {
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string cmdText = "UPDATE  ";
            cmdText = cmdText + this.tablename.Text + "  SET 状态=2 ";
            OleDbCommand command = new OleDbCommand(cmdText, this.conn);
            command.ExecuteNonQuery();
            this.conn.Close();
        }

        /// <summary>
        /// Spaced review: a word at level 3 or above with a valid first-learned date drops one
        /// level when it is at least 12 hours old on the same day, or 1, 2, 4, 7 or 15 days old by
        /// DateDiff's day count. A word that drops from 3 to 2 is back under 状态&lt;3 and is
        /// dictated again.
        /// </summary>
        private void 记忆曲线()
        {
            if (this.conn.State != ConnectionState.Open)
            {
                this.conn.Open();
            }
            string str2 = "UPDATE  " + this.tablename.Text;
            str2 = str2 + "  SET 状态=状态-1 where 状态>=3  and (DateDiff('h',初记日期,now)>=12 and   DateDiff('d',初记日期,now)=0 or DateDiff('d',初记日期,now)=1 or DateDiff('d',初记日期,now)=2 or DateDiff('d',初记日期,now)=4 or DateDiff('d',初记日期,now)=7 or DateDiff('d',初记日期,now)=15     ) and isDate(初记日期)=-1";
            OleDbCommand command = new OleDbCommand(str2, this.conn);
            command.ExecuteNonQuery();
            this.conn.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout on three tabs (dictation, settings, help) and wires the events. The
        /// 状态为2 button calls 复习_Click, and by-group mode starts checked. The play-count bar runs 0
        /// to 5 and starts at 2, and the interval bar runs 1 to 20 and starts at 1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new TabControl();
            this.tabPage3 = new TabPage();
            this.groupBox3 = new GroupBox();
            this.不用背 = new Button();
            this.无声 = new CheckBox();
            this.音标显示 = new CheckBox();
            this.发音 = new Button();
            this.生词 = new Label();
            this.练习状态 = new CheckBox();
            this.单词播放速度 = new GroupBox();
            this.次数 = new Label();
            this.trackBar1 = new TrackBar();
            this.学习时间间隔 = new TrackBar();
            this.时间 = new Label();
            this.groupBox2 = new GroupBox();
            this.topnum = new TextBox();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.听写组号 = new ComboBox();
            this.label8 = new Label();
            this.button3 = new Button();
            this.练习 = new Button();
            this.序号 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.groupBox1 = new GroupBox();
            this.单词 = new Label();
            this.音标 = new Label();
            this.输入框 = new TextBox();
            this.词义 = new Label();
            this.未通过数 = new Label();
            this.未完成数 = new Label();
            this.tablename = new Label();
            this.本课单词 = new Label();
            this.开始 = new Button();
            this.tabPage2 = new TabPage();
            this.状态为2 = new Button();
            this.label10 = new Label();
            this.label6 = new Label();
            this.pwd = new TextBox();
            this.button2 = new Button();
            this.listBox1 = new ListBox();
            this.label1 = new Label();
            this.textBox3 = new TextBox();
            this.button1 = new Button();
            this.label3 = new Label();
            this.button4 = new Button();
            this.tabPage5 = new TabPage();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(this);
            this.textBox1 = new TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.单词播放速度.SuspendLayout();
            this.trackBar1.BeginInit();
            this.学习时间间隔.BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            base.SuspendLayout();
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new Point(0, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(500, 340);
            this.tabControl1.TabIndex = 1;
            this.tabPage3.BackColor = SystemColors.Control;
            this.tabPage3.Controls.Add(this.groupBox3);
            this.tabPage3.Controls.Add(this.生词);
            this.tabPage3.Controls.Add(this.练习状态);
            this.tabPage3.Controls.Add(this.单词播放速度);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.练习);
            this.tabPage3.Controls.Add(this.序号);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.groupBox1);
            this.tabPage3.Controls.Add(this.未通过数);
            this.tabPage3.Controls.Add(this.未完成数);
            this.tabPage3.Controls.Add(this.tablename);
            this.tabPage3.Controls.Add(this.本课单词);
            this.tabPage3.Controls.Add(this.开始);
            this.tabPage3.Location = new Point(4, 0x15);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(0x1ec, 0x13b);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "单词听写";
            this.groupBox3.Controls.Add(this.不用背);
            this.groupBox3.Controls.Add(this.无声);
            this.groupBox3.Controls.Add(this.音标显示);
            this.groupBox3.Controls.Add(this.发音);
            this.groupBox3.Location = new Point(0x199, 0x6c);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x49, 0x97);
            this.groupBox3.TabIndex = 0x25;
            this.groupBox3.TabStop = false;
            this.不用背.Location = new Point(6, 0x7b);
            this.不用背.Name = "不用背";
            this.不用背.Size = new Size(0x3b, 0x15);
            this.不用背.TabIndex = 40;
            this.不用背.Text = "不用背";
            this.不用背.UseVisualStyleBackColor = true;
            this.不用背.Click += new EventHandler(this.不用背_Click);
            this.无声.AutoSize = true;
            this.无声.Location = new Point(6, 0x34);
            this.无声.Name = "无声";
            this.无声.Size = new Size(0x30, 0x10);
            this.无声.TabIndex = 0x27;
            this.无声.Text = "无声";
            this.无声.UseVisualStyleBackColor = true;
            this.音标显示.AutoSize = true;
            this.音标显示.Location = new Point(5, 0x4a);
            this.音标显示.Name = "音标显示";
            this.音标显示.Size = new Size(0x30, 0x10);
            this.音标显示.TabIndex = 0x26;
            this.音标显示.Text = "音标";
            this.音标显示.UseVisualStyleBackColor = true;
            this.音标显示.CheckedChanged += new EventHandler(this.音标显示_CheckedChanged);
            this.发音.Location = new Point(5, 0x60);
            this.发音.Name = "发音";
            this.发音.Size = new Size(60, 0x15);
            this.发音.TabIndex = 0x25;
            this.发音.Text = "读音";
            this.发音.UseVisualStyleBackColor = true;
            this.发音.Click += new EventHandler(this.发音_Click);
            this.生词.AutoSize = true;
            this.生词.Location = new Point(0x95, 0x27);
            this.生词.Name = "生词";
            this.生词.Size = new Size(0x29, 12);
            this.生词.TabIndex = 0x2e;
            this.生词.Text = "状态=0";
            this.练习状态.AutoSize = true;
            this.练习状态.Location = new Point(0xb5, 0x111);
            this.练习状态.Name = "练习状态";
            this.练习状态.Size = new Size(0x48, 0x10);
            this.练习状态.TabIndex = 0x2d;
            this.练习状态.Text = "练习状态";
            this.练习状态.UseVisualStyleBackColor = true;
            this.练习状态.CheckedChanged += new EventHandler(this.练习状态_CheckedChanged);
            this.单词播放速度.Controls.Add(this.次数);
            this.单词播放速度.Controls.Add(this.trackBar1);
            this.单词播放速度.Controls.Add(this.学习时间间隔);
            this.单词播放速度.Controls.Add(this.时间);
            this.单词播放速度.Location = new Point(0x168, 6);
            this.单词播放速度.Name = "单词播放速度";
            this.单词播放速度.Size = new Size(0x7e, 0x63);
            this.单词播放速度.TabIndex = 0x2b;
            this.单词播放速度.TabStop = false;
            this.单词播放速度.Text = "单词播放速度";
            this.次数.AutoSize = true;
            this.次数.Location = new Point(0x5e, 60);
            this.次数.Name = "次数";
            this.次数.Size = new Size(0x1d, 12);
            this.次数.TabIndex = 0x2d;
            this.次数.Text = "次数";
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new Point(6, 0x33);
            this.trackBar1.Maximum = 5;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(0x57, 0x2a);
            this.trackBar1.TabIndex = 0x2c;
            this.trackBar1.Value = 2;
            this.trackBar1.Scroll += new EventHandler(this.trackBar1_Scroll);
            this.学习时间间隔.LargeChange = 1;
            this.学习时间间隔.Location = new Point(6, 20);
            this.学习时间间隔.Maximum = 20;
            this.学习时间间隔.Minimum = 1;
            this.学习时间间隔.Name = "学习时间间隔";
            this.学习时间间隔.Size = new Size(0x57, 0x2a);
            this.学习时间间隔.TabIndex = 0x2b;
            this.学习时间间隔.Value = 1;
            this.学习时间间隔.Scroll += new EventHandler(this.学习时间间隔_Scroll);
            this.时间.AutoSize = true;
            this.时间.Location = new Point(0x5e, 0x1d);
            this.时间.Name = "时间";
            this.时间.Size = new Size(0x1d, 12);
            this.时间.TabIndex = 0x2a;
            this.时间.Text = "时间";
            this.groupBox2.Controls.Add(this.topnum);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.听写组号);
            this.groupBox2.Location = new Point(0xdf, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x7e, 0x63);
            this.groupBox2.TabIndex = 0x2a;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择听写范围";
            this.topnum.Location = new Point(0x4f, 20);
            this.topnum.Name = "topnum";
            this.topnum.Size = new Size(0x23, 0x15);
            this.topnum.TabIndex = 0x2a;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new Point(14, 0x39);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x3b, 0x10);
            this.radioButton2.TabIndex = 0x29;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "按组数";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new Point(14, 0x17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x3b, 0x10);
            this.radioButton1.TabIndex = 40;
            this.radioButton1.Text = "按顺序";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.听写组号.FormattingEnabled = true;
            this.听写组号.Location = new Point(0x4f, 0x39);
            this.听写组号.Name = "听写组号";
            this.听写组号.Size = new Size(0x23, 20);
            this.听写组号.TabIndex = 0x27;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(20, 0x27);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x4d, 12);
            this.label8.TabIndex = 0x27;
            this.label8.Text = "本书生词数量";
            this.button3.Location = new Point(0x12e, 0x109);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x4f, 0x1f);
            this.button3.TabIndex = 0x25;
            this.button3.Text = "单词再现";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.练习.Location = new Point(0x199, 0x109);
            this.练习.Name = "练习";
            this.练习.Size = new Size(0x49, 0x1f);
            this.练习.TabIndex = 0x2f;
            this.练习.Text = "练习";
            this.练习.UseVisualStyleBackColor = true;
            this.练习.Click += new EventHandler(this.练习_Click);
            this.序号.AutoSize = true;
            this.序号.Location = new Point(0xc3, 0x4b);
            this.序号.Name = "序号";
            this.序号.Size = new Size(11, 12);
            this.序号.TabIndex = 0x1f;
            this.序号.Text = "0";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x6c, 0x4b);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x35, 12);
            this.label5.TabIndex = 0x1d;
            this.label5.Text = "未完成数";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 0x4b);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x41, 12);
            this.label4.TabIndex = 0x1c;
            this.label4.Text = "本课单词量";
            this.groupBox1.Controls.Add(this.单词);
            this.groupBox1.Controls.Add(this.音标);
            this.groupBox1.Controls.Add(this.输入框);
            this.groupBox1.Controls.Add(this.词义);
            this.groupBox1.Location = new Point(9, 0x6c);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x18a, 0x97);
            this.groupBox1.TabIndex = 0x15;
            this.groupBox1.TabStop = false;
            this.单词.AutoSize = true;
            this.单词.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.单词.Location = new Point(14, 0x31);
            this.单词.Name = "单词";
            this.单词.Size = new Size(0x2f, 0x13);
            this.单词.TabIndex = 0x21;
            this.单词.Text = "单词";
            this.音标.AutoSize = true;
            this.音标.Font = new Font("宋体", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.音标.Location = new Point(14, 0x4a);
            this.音标.Name = "音标";
            this.音标.Size = new Size(0x2f, 0x13);
            this.音标.TabIndex = 0x20;
            this.音标.Text = "音标";
            this.输入框.BackColor = SystemColors.Window;
            this.输入框.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.输入框.ForeColor = SystemColors.WindowText;
            this.输入框.Location = new Point(13, 0x69);
            this.输入框.Name = "输入框";
            this.输入框.Size = new Size(0x179, 0x1f);
            this.输入框.TabIndex = 30;
            this.输入框.Text = "输入框";
            this.输入框.TextAlign = HorizontalAlignment.Center;
            this.输入框.TextChanged += new EventHandler(this.输入框_TextChanged);
            this.输入框.KeyPress += new KeyPressEventHandler(this.输入框_KeyPress);
            this.词义.AutoSize = true;
            this.词义.Font = new Font("宋体", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.词义.Location = new Point(14, 17);
            this.词义.Name = "词义";
            this.词义.Size = new Size(0x34, 0x15);
            this.词义.TabIndex = 26;
            this.词义.Text = "词义";
            this.未通过数.AutoSize = true;
            this.未通过数.Location = new Point(0x66, 0x27);
            this.未通过数.Name = "未通过数";
            this.未通过数.Size = new Size(0x29, 12);
            this.未通过数.TabIndex = 8;
            this.未通过数.Text = "状态<3";
            this.未完成数.AutoSize = true;
            this.未完成数.Location = new Point(0xa7, 0x4b);
            this.未完成数.Name = "未完成数";
            this.未完成数.Size = new Size(11, 12);
            this.未完成数.TabIndex = 0x16;
            this.未完成数.Text = "0";
            this.tablename.AutoSize = true;
            this.tablename.Font = new Font("宋体", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.tablename.Location = new Point(17, 3);
            this.tablename.Name = "tablename";
            this.tablename.Size = new Size(0x9d, 0x1d);
            this.tablename.TabIndex = 3;
            this.tablename.Text = "tablename";
            this.本课单词.AutoSize = true;
            this.本课单词.Location = new Point(0x5b, 0x4b);
            this.本课单词.Name = "本课单词";
            this.本课单词.Size = new Size(11, 12);
            this.本课单词.TabIndex = 0x15;
            this.本课单词.Text = "0";
            this.开始.Location = new Point(32, 0x109);
            this.开始.Name = "开始";
            this.开始.Size = new Size(0x4f, 0x1f);
            this.开始.TabIndex = 1;
            this.开始.Text = "听写";
            this.开始.UseVisualStyleBackColor = true;
            this.开始.Click += new EventHandler(this.开始_Click);
            this.tabPage2.Controls.Add(this.状态为2);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.pwd);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.listBox1);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Location = new Point(4, 0x15);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x1ec, 0x13b);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.状态为2.Location = new Point(0x9c, 0xb1);
            this.状态为2.Name = "状态为2";
            this.状态为2.Size = new Size(0x47, 0x1a);
            this.状态为2.TabIndex = 0x2a;
            this.状态为2.Text = "状态为2";
            this.状态为2.UseVisualStyleBackColor = true;
            this.状态为2.Click += new EventHandler(this.复习_Click);
            this.label10.Location = new Point(0xe9, 0x11);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0xf1, 0x21);
            this.label10.TabIndex = 0x17;
            this.label10.Text = "保存设置时将对未完成的单词重新分组,速度较慢,请耐心等待.";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0xe9, 0x110);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0xbf, 12);
            this.label6.TabIndex = 0x16;
            this.label6.Text = "为避免误操作请输入123才可以复位";
            this.pwd.Location = new Point(430, 0x10d);
            this.pwd.Name = "pwd";
            this.pwd.Size = new Size(0x2c, 0x15);
            this.pwd.TabIndex = 0x13;
            this.button2.Location = new Point(0x9c, 0x103);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x47, 0x19);
            this.button2.TabIndex = 0x12;
            this.button2.Text = "复位";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(30, 15);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(0x6d, 280);
            this.listBox1.TabIndex = 0x10;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0xe9, 0x49);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x59, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "每组单词的个数";
            this.textBox3.Location = new Point(0x153, 0x43);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(0x2c, 0x15);
            this.textBox3.TabIndex = 14;
            this.button1.Location = new Point(0x9c, 15);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x47, 0x1b);
            this.button1.TabIndex = 10;
            this.button1.Text = "保存设置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.label3.Location = new Point(0xe9, 0xdd);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0xf1, 0x21);
            this.label3.TabIndex = 5;
            this.label3.Text = "只导出熟悉值小于3的单词,导出的单词在文件夹下,放到excel中可以打印.";
            this.button4.Location = new Point(0x9c, 0xdd);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x47, 0x1c);
            this.button4.TabIndex = 4;
            this.button4.Text = "导出词库";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Location = new Point(4, 0x15);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(0x1ec, 0x13b);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "帮助";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            this.textBox1.BackColor = SystemColors.Info;
            this.textBox1.Location = new Point(8, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(0x1db, 306);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1f3, 0x159);
            base.Controls.Add(this.tabControl1);
            base.KeyPreview = true;
            base.Name = "Form1";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "单词听写专家2.0-作者:张三 邮箱:author@mail.example";
            base.Load += new EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.单词播放速度.ResumeLayout(false);
            this.单词播放速度.PerformLayout();
            this.trackBar1.EndInit();
            this.学习时间间隔.EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
