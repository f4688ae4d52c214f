/*
 * Starts the Windows Forms message loop on Form1 in a single-threaded apartment.
 */
namespace 单词听写专家
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
