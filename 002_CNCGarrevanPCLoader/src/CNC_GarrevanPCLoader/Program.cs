/*
 * Entry point of the loader: sets up Windows Forms, calls GarrevanPaths.CheckPath before any form
 * exists, then shows frmLoaderGarrevanPC until it closes.
 */
using System;
using System.Windows.Forms;
using CNC_GarrevanPCLoader.Model;

namespace CNC_GarrevanPCLoader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GarrevanPaths.CheckPath();
            Application.Run(new frmLoaderGarrevanPC());
        }
    }
}
