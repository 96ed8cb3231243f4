using System;
using System.Windows.Forms;
using OSIsoft.I18N;

namespace LSTExample
{
    /// <summary>
    /// Plays the host application: it names itself, opens LSTControl in a Form and runs it. The
    /// control's OK and Cancel close the Form.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                LanguageHelper.sAppName = args[0];
            }

            Form host = new Form();
            LSTControl control = new LSTControl();
            host.ClientSize = control.Size;
            host.Controls.Add(control);
            Application.Run(host);
        }
    }
}
