/*
 * Starts the application. It makes sure a launcher batch file and an INI settings file exist
 * beside the executable, then reads language, start type, window mode and size from the INI file
 * and shows a start dialog in English or Korean. After that modal dialog closes, values left in
 * DataDefine decide whether to quit and which radio model to pass to the main MDI window. The main
 * window then opens in the chosen language with the saved window mode. When no INI file exists,
 * one is written with defaults and the English main window opens directly, without the start
 * dialog.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.IO;
using System.Globalization;

namespace GarbeTia
{
    static class Program
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern uint GetPrivateProfileString(string SectionName, string KeyName, string IpDefault, IntPtr IpReturnStr, uint nSize, string FilePath);

        /// <summary>
        /// Returns the value of key in section, or the empty default when the file, section or key
        /// is missing. GetPrivateProfileString writes ANSI text into a 1024-byte unmanaged buffer
        /// and truncates longer values to fit. The text is copied into a managed string before the
        /// buffer is freed, so the returned string stays valid.
        /// </summary>
        static string GetIniValue(string section, string key, string filePath)
        {
            IntPtr ipString = Marshal.AllocCoTaskMem(1024);
            GetPrivateProfileString(section, key, "", ipString, 1024, filePath);
            string strResult = Marshal.PtrToStringAnsi(ipString);
            Marshal.FreeCoTaskMem(ipString);
            return strResult;
        }

        static void SetIniValue(string section, string key, string val, string filePath)
        {
            WritePrivateProfileString(section, key, val, filePath);
        }

        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]

        static void Main()
        {
            // Both names start with a backslash because they are appended directly to
            // Application.StartupPath, which has no trailing separator.
            string StpDir = "\\MDP-5000 CPS.ini";
            string BatDir = "\\MDP-5000 CPS.bat";
            // Radio model passed to the main form; it stays 1 unless the start dialog supplies
            // DataDefine.RadioModel.
            int Model = 1;
            // The launcher is written only when absent, so an existing one is kept as it is. It
            // switches drive and folder with cd /d before starting the program, so relative paths
            // resolve beside the executable.
            if (File.Exists(Application.StartupPath + BatDir) == false)
            {
                FileInfo finfotxt = new FileInfo(Application.StartupPath + BatDir);
                StreamWriter mydataText = finfotxt.CreateText();

                mydataText.WriteLine("@echo off");
                mydataText.WriteLine("cd /d \"" + Application.StartupPath + "\"");
                mydataText.WriteLine("start \"\" \"MDP-5000 CPS.exe\"");
                mydataText.WriteLine("exit");

                mydataText.Close();
            }

            // These settings must be made before any form is created, so they come ahead of the
            // start dialog and the main form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (File.Exists(Application.StartupPath + StpDir))
            {
                try
                {
                    String strLanguage, strType;
                    String strMode;
                    String strwidth, strheight;

                    // Missing keys come back as empty strings, which match none of the cases
                    // compared below.
                    strLanguage = GetIniValue("Section_1", "Language", Application.StartupPath + StpDir);
                    strType = GetIniValue("Section_1", "Type", Application.StartupPath + StpDir);

                    strMode = GetIniValue("Section_2", "Mode", Application.StartupPath + StpDir);
                    strwidth = GetIniValue("Section_2", "SizeW", Application.StartupPath + StpDir);
                    strheight = GetIniValue("Section_2", "SizeH", Application.StartupPath + StpDir);

                    GetIniValue("Section_3", "Model", Application.StartupPath + StpDir);
                    
                    // English is chosen whenever the current culture is not ko-KR or the INI file
                    // asks for English. Only a Korean culture with any other Language value,
                    // including an empty one, gives the Korean start dialog.
                    if (CultureInfo.CurrentCulture.ToString() != "ko-KR" || strLanguage == "English")
                    {
                        strLanguage = "English";
                        Form LoginForm = new FormStart() { StartPosition = FormStartPosition.CenterParent };
                        LoginForm.ShowDialog();
                    }
                    else
                    {
                        strLanguage = "Korean";
                        Form LoginForm_kr = new FormStart_Kr() { StartPosition = FormStartPosition.CenterParent };
                        LoginForm_kr.ShowDialog();
                    }

                    // The start dialog is modal, so DataDefine is read only after it closes. ESC
                    // true ends Main without a main window; otherwise the model chosen there
                    // replaces the default of 1.
                    if (DataDefine.ESC == true)
                    {
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        Model = DataDefine.RadioModel;
                    }
                    
                    switch (strLanguage)
                    {
                        case "Korean":
                            // Type must be exactly "Run" for the saved window mode to apply. Any
                            // other value opens the Korean main window with true as its second
                            // argument and the form's default state.
                            if (strType == "Run")
                            {
                                // Convert.ToSByte throws OverflowException outside -128..127. The
                                // outer catch then shows the error and the program ends.
                                Form MainFormKr = new MDIGarbeTia_KR(System.Convert.ToSByte(Model), false);
                                switch (strMode)
                                {
                                    case "Normal":
                                        // "Normal" needs SizeW and SizeH to be integers. A missing
                                        // or non-numeric value makes int.Parse throw, and the
                                        // catch shows the error before the program exits.
                                        System.Drawing.Size siz = new System.Drawing.Size(int.Parse(strwidth), int.Parse(strheight));
                                        MainFormKr.Size = siz;
                                        break;
                                    case "Minimized":
                                        MainFormKr.WindowState = FormWindowState.Minimized;
                                        break;
                                    case "Maximized":
                                        MainFormKr.WindowState = FormWindowState.Maximized;
                                        break;
                                    // An unknown or empty Mode is written back as Normal for the
                                    // next start; this run keeps the form's own size.
                                    default:
                                        SetIniValue("Section_2", "Mode", "Normal", Application.StartupPath + StpDir);
                                        break;
                                }
                                Application.Run(MainFormKr);
                            }
                            else
                            {
                                Application.Run(new MDIGarbeTia_KR(System.Convert.ToSByte(Model), true));
                            }
                            break;
                        case "English":
                            // The mode handling matches the Korean branch, but here it applies for
                            // every Type value, and an unknown Mode is not written back.
                            Form MainForm = new MDIGarbeTia(System.Convert.ToSByte(Model), false);
                            switch (strMode)
                            {
                                case "Normal":
                                    System.Drawing.Size siz = new System.Drawing.Size(int.Parse(strwidth), int.Parse(strheight));
                                    MainForm.Size = siz;
                                    break;
                                case "Minimized":
                                    MainForm.WindowState = FormWindowState.Minimized;
                                    break;
                                case "Maximized":
                                    MainForm.WindowState = FormWindowState.Maximized;
                                    break;
                                default:
                                    break;
                            }
                            Application.Run(MainForm);
                            break;
                        default:
                            SetIniValue("Section_1", "Language", "English", Application.StartupPath + StpDir);
                            SetIniValue("Section_1", "Type", "Nomal", Application.StartupPath + StpDir);
                            Application.Run(new MDIGarbeTia(System.Convert.ToSByte(Model), true));
                            break;
                    }
                    
                }
                catch (Exception ex)
                {
                    // An exception from reading values, building a form or running the message
                    // loop is shown with the product name as caption; Main then returns and the
                    // process ends.
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // These defaults match the keys read above: English, Normal mode, an 800 by 600
                // window and model 1.
                FileInfo finfotxt = new FileInfo(Application.StartupPath + StpDir);
                StreamWriter mydataText = finfotxt.CreateText();

                mydataText.WriteLine("[Section_1]");
                mydataText.WriteLine("Language=English");
                mydataText.WriteLine("Type=Nomal");
                mydataText.WriteLine("");
                mydataText.WriteLine("[Section_2]");
                mydataText.WriteLine("Mode=Normal");
                mydataText.WriteLine("LocX=0");
                mydataText.WriteLine("LocY=0");
                mydataText.WriteLine("SizeW=800");
                mydataText.WriteLine("SizeH=600");
                mydataText.WriteLine("");
                mydataText.WriteLine("[Section_3]");
                mydataText.WriteLine("Model=1");

                mydataText.Close();

                // Model still holds 1 here, because no start dialog runs on this path.
                Application.Run(new MDIGarbeTia(System.Convert.ToSByte(Model), true));
            }
        }
    }
}
