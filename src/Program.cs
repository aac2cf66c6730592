/*
 * Runs one SpawnFilesForm with visual styles, handing it the first command-line argument, if any,
 * as its input file.
 */
using System;
using System.Windows.Forms;

namespace TurboProcessor
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            SpawnFilesForm form = new SpawnFilesForm();
            if (args.Length > 0)
                form.SetInputFile(args[0]);
            Application.Run(form);
        }
    }
}
