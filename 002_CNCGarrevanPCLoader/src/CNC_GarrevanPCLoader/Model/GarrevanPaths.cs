/*
 * Holds the fixed folder and file locations the loader uses, each built by joining strings onto a
 * configurable drive root. Most of them are set by static initializers. The two real-time paths
 * are chosen at run time by CheckPath, which must be called before they are read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    class GarrevanPaths
    {
        /// <summary> Drive root of the fixed paths below, from the "Root" setting of App.config </summary>
        public static String Root = ConfigurationManager.AppSettings["Root"] ?? "C:\\";
        /// <summary>
        /// Static initializers run in textual order, so Root must stay declared above every field
        /// built from it. Root also needs a trailing backslash: C:\ plus BRANELOR\GarrevanPC gives
        /// C:\BRANELOR\GarrevanPC.
        /// </summary>
        public static String CEWin_Root=Root + "Program Files\\acontis_technologies";
        public static String CEWin_Root_x86 = Root + "Program Files (x86)\\acontis_technologies";
        public static String Rel_CEWin_Bat = "\\EC-WinCE\\workspaces\\default\\shortcuts";
        public static string Rel_CEWin_Bin = "\\EC-WinCE\\Bin\\WINCE700\\x86";
        /// <summary>
        /// Folder of the running assembly, taken from its CodeBase URL; a directory such as
        /// file:\C:\Loader loses its six-character file:\ prefix and becomes C:\Loader.
        /// </summary>
        public static String m_sAPPPath{
            get{
                var path= Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
                    if (path.StartsWith("file:"))
                        path = path.Remove(0, @"file:\".Length);// CODEBASE URL START WITH "file:\"
                return path;
            }
        }
        /// <summary>
        /// CEWin_Bat and Realtime both stay null until CheckPath sets them.
        /// </summary>
        public static String CEWin_Bat;
        public static String Realtime;
        public static String Update = Root + "BRANELOR\\GarrevanPC\\DATA\\UPDATE";
        public static String Data = Root + "BRANELOR\\GarrevanPC\\DATA";
        public static String GarrevanPCLog =Root + "BRANELOR\\GarrevanPC\\Log";
        public static String GarrevanPC = Root + "BRANELOR\\GarrevanPC";
        public static String WebServer = Root + "BRANELOR\\GarrevanPC\\DATA\\WEBSERVER";
        public static String Path_PlcGarrevanPC = Root + "BRANELOR\\GarrevanPC\\DATA\\PLC";
        public static String File_Name_CNC_GarrevanPC = "CNC_GarrevanPC.exe";
        public static String File_Name_Web_Server = "CNC_WebServer.exe";
        public static String File_Name_CNC_Realtime = "CNC_Realtime.exe";
        /// <summary>
        /// This is a full path rather than a bare name, because the file's presence is the reboot
        /// request that LoaderWorker.AutoReset polls for.
        /// </summary>
        public static String File_Name_Reset_Command = Root + "BRANELOR\\GarrevanPC\\Reset.txt";
        public static String File_Name_CEWin = "Start RTOS.bat";
        public static String CEWin_Arguments = "> CewinBatOutput.txt";
        public static string Factory_GarrevanPC = Root + "Program Files\\Talbebex\\GarrevanPC";
        public static string File_FilterEnable = Root + "Program Files\\Talbebex\\GarrevanPC\\FilterEnable.exe";
        public static string File_FilterDisable = Root + "Program Files\\Talbebex\\GarrevanPC\\FilterDisable.exe";
        public static string File_FactoryUpdate = Root + "Program Files\\Talbebex\\GarrevanPC\\FactoryUpdate.exe";

        /// <summary>
        /// Points CEWin_Bat and Realtime at the x86 install folder when it exists, and otherwise at
        /// the plain Program Files one. For example, with Root C:\ and the x86 folder present,
        /// Realtime becomes CEWin_Root_x86 plus Rel_CEWin_Bin.
        /// </summary>
        public static void CheckPath(){
            try{
                if (Directory.Exists(CEWin_Root_x86)){
                    CEWin_Bat = CEWin_Root_x86 + Rel_CEWin_Bat;
                    Realtime = CEWin_Root_x86 + Rel_CEWin_Bin;
                }else{
                    CEWin_Bat = CEWin_Root + Rel_CEWin_Bat;
                    Realtime = CEWin_Root + Rel_CEWin_Bin;
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message);
                Log.Debug(ex.StackTrace);
            }
        }
    }
}
