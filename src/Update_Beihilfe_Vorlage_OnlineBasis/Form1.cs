using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace Update_Beihilfe
{
    public partial class Form1
    {
        public Form1()
        {
            Shown += new EventHandler(Form1_Shown);
            strPfadSource = "https://www.update-server.example/Formulare/Update-Dateien/";
            if (Interaction.Environ("BEIHILFE_UPDATE_SOURCE") != "") strPfadSource = Interaction.Environ("BEIHILFE_UPDATE_SOURCE");
            strPfadProgramm = "";
            strPfadUpdateDaten = Interaction.Environ("allusersprofile") + @"\HaNaSoftware\";
            strPfadUpdateProgramm = Interaction.Environ("allusersprofile") + @"\HaNaSoftware\";
            lf2 = "\n\n";
            InitializeComponent();
        }
        private string strPfadSource, strPfadProgramm, strPfadUpdateDaten, strPfadUpdateProgramm, lf2;
        private byte gelöschteDateien;
        private string strPFadServer = "";
        private bool flag_Internet_ok;
        private string strPfadDaten = "", strPfadHilfe = "", strPfadFormulare = "", strPfadFormulare_PDF = "", strPfadFernwartung = "";
        private string strFehlerMeldung = "";
        private bool flag_XP;
        private string stralteVersion;
        private byte nrAktion;
        private bool flag_Fehler;
        private string strFehler = "";
        private string strUpdateMsg_Info = "Update_Information";
        private string strMindestversion = "2.10.0.0";
        private string strNeueVersion = "2.38.x.x";
        private Timer _oTimer;

        private Timer oTimer
        {
            get
            {
                return _oTimer;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var handler = new EventHandler(oTimer_Tick);
                if (_oTimer != null)
                {
                    _oTimer.Tick -= handler;
                }

                _oTimer = value;
                if (_oTimer != null)
                {
                    _oTimer.Tick += handler;
                }
            }
        }

        private int farbZaehler;
        private void Fehler(string Meldung)
        {
            Interaction.Beep();
            btn_Update_Ende.BackColor = System.Drawing.Color.Red;
            btn_Update_Ende.Text = Meldung;
            btn_Update_Ende.Visible = true;
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void Form1_Shown(object sender, EventArgs e)
        {
            bool f;
            string[] anzahl_alt, anzahl_Min;
            if (Module1.IsAppRunning("Beihilfe.exe"))
            {
                Interaction.MsgBox("Das Programm \"Beihilfe.exe\" läuft.\n\nEin Update kann nicht durchgeführt werden.\n\nBeenden Sie erst das \"Beihilfe.exe\" Programm. Sichern Sie Ihre Daten.\n\nStarten Sie dann das Update erneut.", MsgBoxStyle.Critical, strUpdateMsg_Info);
                ProjectData.EndApp();
            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            string zweck;
            zweck = "Programm erneuern   neue Funktionen   Änderungen     Detailverbesserungen     Fehler behoben";
            lbl_Update.Text = "Update Programm auf Version: " + strNeueVersion + "                     mindestens Version: " + strMindestversion + " erforderlich" + lf2 + zweck + lf2 + "Datensicherung angelegt????";
            oTimer = new Timer();
            oTimer.Interval = 1;
            lbl_Von.Text = "von: " + strPfadSource;
            if (!strPfadUpdateDaten.Contains("ProgramData"))
            {
                flag_XP = true;
                strPfadUpdateDaten = Interaction.Environ("allusersprofile") + @"\Dokumente\DorteTix\";
                strPfadUpdateProgramm = Interaction.Environ("allusersprofile") + @"\Dokumente\DorteTix\";
            }

            if (System.IO.File.Exists(strPfadUpdateDaten + "Datenpfad_Beihilfe.txt"))
            {
                try
                {
                    using var fileIn = Update_Beihilfe.My.MyProject.Computer.FileSystem.OpenTextFileReader(strPfadUpdateDaten + "Datenpfad_Beihilfe.txt");
                    var zeile = fileIn.ReadLine();
                    if (Strings.Len(zeile) > 0)
                        strPfadUpdateDaten = zeile;
                    if (!strPfadUpdateDaten.EndsWith(@"\"))
                    {
                        strPfadUpdateDaten += @"\";
                    }

                    fileIn.Close();
                }
                catch (Exception ex)
                {
                }
            }

            try
            {
                var regKeyBeihilfe = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\DorteTix\Beihilfe", true);
                stralteVersion = Conversions.ToString(regKeyBeihilfe.GetValue("Version"));
                strPfadProgramm = Conversions.ToString(regKeyBeihilfe.GetValue("ProgrammPfad"));
            }
            catch (Exception ex1)
            {
                Interaction.MsgBox("Unbekannter Fehler beim Auslesen der Registry", MsgBoxStyle.Critical, strUpdateMsg_Info);
                flag_Fehler = true;
            }

            if (flag_Fehler)
            {
                if (!System.IO.File.Exists(strPfadUpdateProgramm + "Upgrade_Beihilfe.txt"))
                {
                    strFehlerMeldung = "Der Dateipfad für das Dateien-Update konnte nicht gefunden werden" + lf2 + "Ein Update ist nicht möglich." + lf2 + "Die Datenstruktur ist möglicherweise korrupt." + lf2 + "Bitte wenden Sie sich an die" + '\n' + "Softwarerstellung M.Mustermann (01234 56 789 01) um Hilfe zu erhalten.";
                    btn_UpdateStart.Visible = false;
                    Fehler(strFehlerMeldung);
                    return;
                }

                var File = Update_Beihilfe.My.MyProject.Computer.FileSystem.OpenTextFileReader(strPfadUpdateProgramm + "Upgrade_Beihilfe.txt");
                stralteVersion = File.ReadLine();
                strPfadProgramm = File.ReadLine();
                File.Close();
            }

            flag_Fehler = false;
            if (Strings.Len(strPfadProgramm) < 3)
            {
                Interaction.MsgBox("Unbekannter kritischer Fehler beim Update.\n\nUpdate muss beendet werden.", MsgBoxStyle.Critical, strUpdateMsg_Info);
                btn_UpdateStart.Visible = false;
            }
            else
            {
                anzahl_alt = Strings.Split(stralteVersion, ".");
                anzahl_Min = Strings.Split(strMindestversion, ".");
                f = true;
                for (var i = 0; i <= 3; i++)
                {
                    if (Conversion.Val(anzahl_alt[i]) < Conversion.Val(anzahl_Min[i]))
                    {
                        f = false;
                        break;
                    }

                    if (Conversion.Val(anzahl_alt[i]) > Conversion.Val(anzahl_Min[i]))
                        break;
                }

                strPfadDaten = strPfadUpdateDaten + @"Beihilfe\Daten\Daten_allgemein\";
                strPfadHilfe = strPfadUpdateDaten + @"Beihilfe\";
                strPfadFormulare = strPfadUpdateDaten + @"Beihilfe\Formulare\";
                strPfadFormulare_PDF = strPfadUpdateDaten + @"Beihilfe\Formulare\PDF\";
                strPfadFernwartung = strPfadUpdateDaten + "Fernwartung.exe";
                lbl_Nach.Text = "Programm nach:   " + strPfadProgramm;
                if (!flag_XP)
                    lbl_daten_nach.Text = "       Daten nach:   " + strPfadDaten;
                else
                {
                    lbl_daten_nach.Text = "(XP) Daten nach:   " + strPfadDaten;
                }

                if (!f)
                {
                    btn_UpdateStart.Visible = false;
                    strFehlerMeldung = "Für die bei Ihnen genutzte Version: " + stralteVersion + '\n' + "ist kein Update möglich.\n\nBitte erst auf Version: " + strMindestversion + " updaten.\n\nEin Update ist nicht möglich.\nBitte wenden Sie sich an die" + '\n' + "Softwarerstellung M.Mustermann (01234 56 789 01) um Hilfe zu erhalten.";
                    Fehler(strFehlerMeldung);
                }
            }
        }

        private void btn_UpdateStart_Click(object sender, EventArgs e)
        {
            Label lbl = lbl_Aktion1;
            Label Ok = default;

            // Aktion 1 Programmverzeichnis Update
            // *********************************************************************************
            nrAktion = 1;
            oTimer.Start();
            lbl_OK1.Visible = true;
            lbl.Visible = true;
            lbl.Text = "Programm erneuern.......";
            Programmupdate();
            Ok = lbl_OK1;
            if (!flag_Fehler)
            {
                Ok.Image = Update_Beihilfe.My.Resources.Resources.OK;
                lbl.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                lbl.BackColor = System.Drawing.Color.Red;
            }

            Application.DoEvents();
            lbl = null;

            // Aktion 2 StandardDaten in EDV-Daten Update
            // *********************************************************************************

            // Aktion 3 Hilfe auf dem neuesten Stand bringen
            // *********************************************************************************
            Label lbl3 = lbl_Aktion3;
            nrAktion = 3;
            oTimer.Start();
            lbl_OK3.Visible = true;
            lbl3.Visible = true;
            lbl3.Text = "Hilfesystem erneuert.......";
            Hilfesystem_update();
            Ok = lbl_OK3;
            if (!flag_Fehler)
            {
                Ok.Image = Update_Beihilfe.My.Resources.Resources.OK;
                lbl3.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                lbl3.BackColor = System.Drawing.Color.Red;
            }

            Application.DoEvents();
            lbl3 = null;

            // Aktion 4 Formulare in den Formularordner Update
            // *********************************************************************************
            Label lbl4 = lbl_Aktion4;
            nrAktion = 4;
            oTimer.Start();
            lbl_OK4.Visible = true;
            lbl4.Visible = true;
            lbl4.Text = "Dateien erneuern.......";
            Dateien_update();
            Ok = lbl_OK4;
            if (!flag_Fehler)
            {
                Ok.Image = Update_Beihilfe.My.Resources.Resources.OK;
                lbl4.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                lbl4.BackColor = System.Drawing.Color.Red;
            }

            Application.DoEvents();
            lbl4 = null;

            oTimer.Stop();
            btn_Update_Ende.Location = new System.Drawing.Point(5, 410);
            btn_Update_Ende.Size = new System.Drawing.Size(840, 90);
            btn_Update_Ende.Text = "Update erfolgreich durchgeführt" + lf2 + "Starten Sie das Beihilfe-Programm und prüfen Sie die Versionsnummer." + lf2 + "Hier klicken";
            if (strFehler != "")
            {
                btn_Update_Ende.BackColor = System.Drawing.Color.Red;
                btn_Update_Ende.Text = "Update nicht erfolgreich beendet." + lf2 + "es fehlten Dateien:" + '\n' + strFehler + lf2 + "Bitte wenden Sie sich an den" + lf2 + "Gewerbebetrieb Max Mustermann" + '\n' + "01234 56 789 00";
            }

            btn_Update_Ende.Visible = true;
        }

        private void oTimer_Tick(object sender, EventArgs e)
        {
            farbZaehler += 2;
            if (farbZaehler > 510)
                farbZaehler = 1;
            switch (nrAktion)
            {
                case 1:
                    {
                        lbl_Aktion1.BackColor = System.Drawing.Color.FromArgb(Math.Abs(farbZaehler - 256), 0, 0);
                        break;
                    }

                case 2:
                    {
                        lbl_Aktion2.BackColor = System.Drawing.Color.FromArgb(Math.Abs(farbZaehler - 256), 0, 0);
                        break;
                    }

                case 3:
                    {
                        lbl_Aktion3.BackColor = System.Drawing.Color.FromArgb(Math.Abs(farbZaehler - 256), 0, 0);
                        break;
                    }

                case 4:
                    {
                        lbl_Aktion4.BackColor = System.Drawing.Color.FromArgb(Math.Abs(farbZaehler - 256), 0, 0);
                        break;
                    }
            }
        }

        private void Datei_fehlt(string datei)
        {
            oTimer.Stop();
            Interaction.MsgBox("Die Datei " + '\n' + datei + '\n' + " fehlt im Updatepaket" + '\n' + '\n' + "Das Update wird fortgesetzt, ist aber unvollständig.", MsgBoxStyle.Exclamation, strUpdateMsg_Info);
            flag_Fehler = true;
            strFehler = strFehler + datei + '\n';
        }

        private void Programmupdate()
        {
            flag_Fehler = false;
            if (funcDownloadFile(strPfadSource + @"Beihilfe.exe", strPfadProgramm + @"\Beihilfe.exe"))
            {
            }
            else
            {
                Datei_fehlt("Beihilfe.exe");
            }

            if (funcDownloadFile(strPfadSource + @"Beihilfe-info.exe", strPfadProgramm + @"\Beihilfe-info.exe"))
            {
            }
            else
            {
                Datei_fehlt("Beihilfe-Info.exe");
            }

            oTimer.Stop();
        }

        private void Formulare_update()
        {
            flag_Fehler = false;
            oTimer.Stop();
        }

        private void Dateien_update()
        {
            flag_Fehler = false;
            Datei_ins_UpdateDatenverzeichnis("TeamViewerQS.exe");
            oTimer.Stop();
        }


        private void aufräumen()
        {
        }

        private void Hilfesystem_update()
        {
            flag_Fehler = false;
            if (funcDownloadFile(strPfadSource + @"Beihilfe.chm", strPfadHilfe + @"\Beihilfe.chm"))
            {
            }
            else
            {
                Datei_fehlt("Beihilfe.chm");
            }

            oTimer.Stop();
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void btn_Ende_MouseUp(object sender, MouseEventArgs e)
        {
            ProjectData.EndApp();
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        public void CopyFolder(string sSrcPath, string sDestPath, bool bSubFolder = true, bool bOverWrite = true)
        {
            if (!System.IO.Directory.Exists(sDestPath))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(sDestPath);
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox("Das Gerät zur Sicherung ist nicht bereit.", MsgBoxStyle.Critical, strUpdateMsg_Info);
                    ProjectData.EndApp();
                }
            }

            var sFileList = System.IO.Directory.GetFiles(sSrcPath);
            int i;

            // Copy Files
            for (i = 0; i <= sFileList.Length - 1; i++)
            {
                string sFileName;
                sFileName = sFileList[i].Substring(sFileList[i].LastIndexOf(@"\") + 1);
                if (bOverWrite | !System.IO.File.Exists(sDestPath + @"\" + sFileName))
                    System.IO.File.Copy(sFileList[i], sDestPath + @"\" + sFileName, true);
            }

            // Copy Folders

            if (bSubFolder)
            {
                var sDirList = System.IO.Directory.GetDirectories(sSrcPath);
                string sDirName;
                for (i = 0; i <= sDirList.Length - 1; i++)
                {
                    if (sDirList[i] != sDestPath)
                    {
                        sDirName = sDirList[i].Substring(sDirList[i].LastIndexOf(@"\") + 1);
                        CopyFolder(sDirList[i], sDestPath + @"\" + sDirName, true, bOverWrite);
                    }
                }
            }
        }

        private void Datei_ins_UpdateDatenverzeichnis(string Datei)
        {
            if (funcDownloadFile(strPfadSource + Datei, strPfadUpdateDaten + Datei))
            {
            }
            else
            {
                Datei_fehlt(Datei);
            }
        }

        private void Datei_ins_Programmverzeichnis(string Datei)
        {
            if (funcDownloadFile(strPfadSource + Datei, strPfadProgramm + Datei))
            {
            }
            else
            {
                Datei_fehlt(Datei);
            }
        }

        private void Datei_ins_Dateiverzeichnis(string Datei)
        {
            flag_Fehler = false;
            if (funcDownloadFile(strPfadSource + Datei, strPfadDaten + Datei))
            {
            }
            else
            {
                Datei_fehlt(Datei);
            }
        }

        private void Datei_ins_Formularverzeichnis(string Datei)
        {
            flag_Fehler = false;
            if (funcDownloadFile(strPfadSource + Datei, strPfadFormulare + Datei))
            {
            }
            else
            {
                Datei_fehlt(Datei);
            }
        }

        private void Datei_ins_Formularverzeichnis_PDF(string Datei)
        {
            if (System.IO.File.Exists(strPfadSource + Datei))
            {
                System.IO.File.Copy(strPfadSource + Datei, strPfadFormulare_PDF + Datei, true);
            }

            else
            {
                Datei_fehlt(Datei);
            }
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void btn_Update_Ende_Click(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }

        public bool funcDownloadFile(string sURL, string Ziel)
        {
            var Ergebnis = false;
            try
            {
                My.MyProject.Computer.Network.DownloadFile(sURL, Ziel, "", "", true, 100, true);
                Ergebnis = true;
            }
            catch (Exception ex)
            {
            }

            return Ergebnis;
        }
    }
}
