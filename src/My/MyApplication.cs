using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace kumo.My
{
    // The Visual Basic application framework of the program: Form1 is its main form, and the
    // settings are saved when the program ends.
    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            SaveMySettingsOnExit = true;
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }
    }

    internal static class MyProject
    {
        public static MyApplication Application { get; } = new MyApplication();
    }
}
