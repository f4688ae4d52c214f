namespace Test
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Plays an MP3 file through winmm's MCI, as a Windows program does.
    /// </summary>
    public class Mp3
    {
        public string FileName { get; set; }

        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string command, StringBuilder returnString, int returnLength, IntPtr callback);

        public void play()
        {
            // Every file is opened under one alias, so the one played before is closed first.
            mciSendString("close MediaFile", null, 0, IntPtr.Zero);
            mciSendString("open \"" + this.FileName + "\" type mpegvideo alias MediaFile", null, 0, IntPtr.Zero);
            mciSendString("play MediaFile", null, 0, IntPtr.Zero);
        }
    }
}
