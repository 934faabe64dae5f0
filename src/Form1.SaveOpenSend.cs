/*
 * Handles the main form's menu actions for sending a configuration to the panel, saving and
 * opening configuration files, and showing the side forms. A send starts only when the background
 * worker is idle, a configuration is loaded and the panel has answered. Checks against the panel's
 * reported version can stop it first. A started send stops polling, starts the worker and asks the
 * panel for its configuration. Files are written with BinaryFormatter and stamped "1.06"; opening
 * tries the current layout first, then steps back through older layouts one at a time, each read
 * through a binder that limits which types a file may create.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using PCconfig_MD748;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.OleDb;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        private void _Design_Click_ZendConfiguration(object sender, EventArgs e)
        {
            // While the worker runs no send starts; the user only gets a busy message.
            if(!BWProcess.IsBusy)
            {       
                if (configuratieAnwezig)
                {
                    // ConfigZendKlik blocks a second click during a send. Every path below that
                    // does not start the send clears it again, and the path that starts the send
                    // leaves it set.
                    if (!ConfigZendKlik)
                    {
                        ZendOntvang = true;
                        ConfigZendKlik = true;

                        // The send needs an earlier answer from the panel; without one an error is
                        // shown and the flag is cleared below.
                        if (ackCommunicatie)
                        {
                            //versie 1.06: alle functies mogelijk
                            //versie 1.01: externe ingang failsafe opslaan wordt niet opgeslagen
                            //versie 1.00: back light continue, reset knop fld, instel knop fld wordt niet opgeslagen, externe ingang failsafes opslaan wordt niet opgeslagen
                            
                            if (VersieCentrale == "1.00")
                            {
                                // For a 1.00 panel, any one of these five settings being on stops
                                // the send.
                                if (_Protocol.MD748.BacklightContinu ||
                                    _Protocol.MD748.ResetBedieningsNiveau1 ||
                                    _Protocol.MD748.InUitDienstBedieningsNiveau1 ||
                                    _Protocol.MD748.ZoemerVolgtFailSafe ||
                                    _Protocol.MD748.ExterneIngangFailsafe)
                                {
                                    // OK and Cancel end the same way: the flag is cleared and
                                    // nothing is sent, so the dialog only informs.
                                    if (MessageBox.Show(_Design.txtVersieWarning, _Design.txtAandacht, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        ConfigZendKlik = false;
                                        return;
                                    }
                                    ConfigZendKlik = false;  
                                    return;                               
                                }
                            }
                            // Panels reporting 1.01 or 1.02 are stopped only by the external-input
                            // failsafe setting.
                            if (VersieCentrale == "1.01" || VersieCentrale == "1.02")
                            {
                                if (_Protocol.MD748.ExterneIngangFailsafe)
                                {
                                    if (MessageBox.Show(_Design.txtVersieWarning1, _Design.txtAandacht, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        ConfigZendKlik = false;
                                        return;
                                    }
                                    ConfigZendKlik = false;
                                    return;
                                }                                                                        
                            }
                            // Versions up to 1.05 also refuse zone types beyond the first two. A
                            // 1.00 panel that passed the check above is tested here as well.
                            if (VersieCentrale == "1.00" || VersieCentrale == "1.01" || VersieCentrale == "1.02" || VersieCentrale == "1.03" || VersieCentrale == "1.04" || VersieCentrale == "1.05")
                            {
                                if (CheckIfCustomZoneTypes())
                                {
                                    if (MessageBox.Show(_Design.txtVersieWarning2, _Design.txtAandacht, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                    {
                                        ConfigZendKlik = false;
                                        return;
                                    }
                                    ConfigZendKlik = false;
                                    return;
                                }
                            }
                            // Polling and the timer stop before the worker starts, and the
                            // progress text is set before it so the worker shows it from the
                            // start. parseType is set before the request goes out, so it is
                            // already in place when the reply arrives.
                            StopPollCentrale();
                            defferentThreadTimer.Stop();    
                            
                            processTekst = _Design.txtVerzenden;
                            BWProcess.RunWorkerAsync();                                                
                            _Protocol.parseType = ConfigParseType.CONFIG_PARSE_TPYE__CALIBRATION;
                            _Protocol.ZendGetConfig();
                            // Returning here keeps ConfigZendKlik set for the running send.
                            return;
                        }
                        else
                            MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ConfigZendKlik = false;
                    }
                }
                else
                    MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);               
            }
            else
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);       
        } //EindeZendConfiguratie

        /// <summary>
        /// Walks the eight zones and stops at the first whose extended type is 2 or more, past the
        /// two values the 1.03 mapping in the open handler gives (0 for PPM, 1 for LFL). Example:
        /// types 0, 1, 1, 0, 2 return true at the fifth zone.
        /// </summary>
        private Boolean CheckIfCustomZoneTypes()
        {
            for (int i = 0; i < 8; i++)
            {
                if (_Protocol.MD748.Zone[i].TypeZoneExtended >= 2)
                    return true;
            }          

            return false;
        }

        /// <summary>
        /// Needs an idle worker and an answer from the panel. Polling is stopped and the main form
        /// disabled before the peripheral form is shown.
        /// </summary>
        private void _Design_Click_Periferie(object sender, EventArgs e)
        {                   
            if (!BWProcess.IsBusy)
            {         
                if (ackCommunicatie)
                {
                    this.Enabled = false;
                    processTekst = _Design.txtData;
                    StopPollCentrale();
                    Periferie.Show();
                }
                else
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error); 
        }//EindePeriferie

        /// <summary>
        /// Editing needs a loaded configuration; the main form is disabled while the settings form
        /// is shown.
        /// </summary>
        private void _Design_Click_WijzigConfiguration(object sender, EventArgs e)
        {         
            if (configuratieAnwezig)
            {
                this.Enabled = false;
                InstellingForm.Show();
            }
            else
                MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
        } //EindeWijzigSettings
      
        private void _Design_Click_Versie(object sender, EventArgs e)
        {         
            Versie.Show();
        } //EindeVersie

        /// <summary>
        /// Sends the silence command at once, with none of the busy or connection checks the send
        /// handler makes.
        /// </summary>
        private void _Design_Click_Stilte(object sender, EventArgs e)
        {
            _Protocol.ZendStilte();
         } //EindeStilte

        /// <summary>
        /// With no file name yet, Save falls through to Save As; otherwise the configuration is
        /// serialized into the existing file.
        /// </summary>
        private void _Design_Click_SaveConfiguration(object sender, EventArgs e)
        {
            if (CurrentFile == "")
                _Design_Click_SaveAsConfiguration(sender,e);
            else
            {            
                try
                {                
                    // Open reads this stamp to decide whether thresholds or zone types need
                    // converting, so it is set before every write.
                    _Protocol.MD748.FileVersion = "1.06";
                    System.IO.FileStream file = new System.IO.FileStream(CurrentFile, System.IO.FileMode.Open);
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryWrite = new BinaryFormatter();                    
                    binaryWrite.Serialize(file, this._Protocol.MD748);                 
                    file.Close();
                }
                catch (Exception doesNotApear)
                {
                    // IsAssignableFrom is true when the thrown type is FileNotFoundException or
                    // one of its base types, such as IOException; those go to Save As, the rest
                    // show their message.
                    if (doesNotApear.GetType().IsAssignableFrom(typeof(FileNotFoundException)))
                        _Design_Click_SaveAsConfiguration(sender, e);
                    else
                        MessageBox.Show(doesNotApear.Message, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        } //EindeSaveConfiguration

        /// <summary>
        /// Saves through a fixed file in the user's Documents folder: it is created if needed,
        /// moved onto the chosen name with an .md7 extension, then overwritten with the serialized
        /// configuration.
        /// </summary>
        private void _Design_Click_SaveAsConfiguration(object sender, EventArgs e)
        {      
            if (!configuratieAnwezig)
                MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
            else
            {                                            
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "MD780 files (*.md7)|*.md7";
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.InitialDirectory = CurrentFile; 
                String Naam = "MD780_Configuratie"; 
                saveFileDialog.FileName = Naam;
                // The loop shows the dialog again after any error so another name can be picked; a
                // cancelled dialog also sets TryAgain and ends the loop.
                Boolean TryAgain = false;

                while (TryAgain == false)
                {

                    try
                    {
                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            String Path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            // An existing MD748.dat is reused rather than created again.
                            if (File.Exists(Path + "\\MD748.dat") == false)
                            {
                                System.IO.FileStream file = new System.IO.FileStream(Path + "\\MD748.dat", FileMode.CreateNew, System.IO.FileAccess.ReadWrite);
                                CurrentFile = Path + "\\MD748.dat";
                                file.Close();
                            }
                            else
                            {
                                CurrentFile = Path + "\\MD748.dat";
                            }

                            FileInfo fileInfo = new FileInfo(CurrentFile);

                            // The target is deleted first because FileInfo.MoveTo throws when the
                            // destination already exists.
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                File.Delete(saveFileDialog.FileName);
                            }
                            // ChangeExtension forces the extension: "plan.txt" becomes "plan.md7".
                            fileInfo.MoveTo(System.IO.Path.ChangeExtension(saveFileDialog.FileName, ".md7"));

                            CurrentFile = saveFileDialog.FileName;
                            System.IO.FileStream bestand = new System.IO.FileStream(CurrentFile, System.IO.FileMode.Open);
                            
                            _Protocol.MD748.FileVersion = "1.06";
                            BinaryFormatter Format = new BinaryFormatter();
                            Format.Serialize(bestand, this._Protocol.MD748);

                            bestand.Close();
                            // The window title shows the saved file's name after the form name.
                            this.Text = NaamForm1 + " - " + saveFileDialog.FileName;
                        }
                        TryAgain = true;
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After an error the loop runs again and reopens the dialog.
                        TryAgain = false;
                    }
                }                
            }
        } //EindeSaveAsConfiguration

        private void _Design_Click_ResetCentrale(object sender, EventArgs e)
        {         
            _Protocol.ZendReset();
        }//EindeReset
    
        /// <summary>
        /// A loaded configuration is first compared with its file on disk so unsaved changes can be
        /// offered for saving; the open dialog follows in every case, even after saving.
        /// </summary>
        private void _Design_Click_Openconfiguration(object sender, EventArgs e)
        {
            if (configuratieAnwezig)
            {
                // With no file on disk there is nothing to compare with, so saving is offered at
                // once.
                if (File.Exists(CurrentFile) == false)
                {
                    if (MessageBox.Show(_Design.txtConfiguratieOpslaan, _Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        _Design_Click_SaveAsConfiguration(sender, e);
                }
                else
                {
                    System.IO.FileStream file = new System.IO.FileStream(CurrentFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    try
                    {
                        BinaryFormatter binaryWrite = new BinaryFormatter { Binder = new ConfiguratieBinder() };
                        // The file is read into a fresh Protocol, leaving the loaded configuration
                        // untouched for the comparison.
                        Protocol newCentrale = new Protocol();
                        newCentrale.MD748 = (Centrale)binaryWrite.Deserialize(file);                        
                        file.Close();
                        if (Compare(_Protocol,newCentrale, _Protocol.MD748.CentraleVersie) == false)
                        {
                            if (MessageBox.Show(_Design.txtConfiguratieOpslaan, _Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                _Design_Click_SaveAsConfiguration(sender, e);
                        }
                    }
                    catch (Exception)
                    {
                        // When the current layout cannot be read, CompareVorigeVersie tries the
                        // older layouts, starting from "1.06".
                        file.Close();
                        if (CompareVorigeVersie(CurrentFile, "1.06") == false)
                        {
                            if (MessageBox.Show(_Design.txtConfiguratieOpslaan, _Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                _Design_Click_SaveAsConfiguration(sender, e);
                        }
                    }  
                }                
            }

            OpenFileDialog openFileDialog = new OpenFileDialog();
            
            openFileDialog.Filter = "MD780 files (*.md7)|*.md7";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.FileStream file = new System.IO.FileStream(openFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                try
                {
                    BinaryFormatter binaryWrite = new BinaryFormatter { Binder = new ConfiguratieBinder() };
                    // The loaded object replaces the configuration before the conversions below,
                    // so they work on it.
                    _Protocol.MD748 = (Centrale)binaryWrite.Deserialize(file);
                    CurrentFile = openFileDialog.FileName;
                    file.Close();
                    configuratieAnwezig = true;
                    this.Text = NaamForm1 + " - " + openFileDialog.FileName;

                    //Versies:
                    //    "1.00";
                    //    "1.01" en "1.02" zijn de betas die gebruikt worden op de fabriek;
                    //    "1.03";
                    //    "1.04";
                    //    "1.05";
                    //    "1.06";
                    if (_Protocol.MD748.FileVersion == null)
                    {
                        // A file without FileVersion was written before the stamp existed. Its
                        // thresholds are kept when the stored panel version is in the old group
                        // (null, empty, a space, 1.00–1.02) and multiplied by 10 otherwise: with
                        // "1.04", a threshold of 35 becomes 350 and a warning is shown.
                        switch (_Protocol.MD748.CentraleVersie)
                        {
                            case null:
                            case "1.00":
                            case " ":
                            case "":
                            case "1.01":
                            case "1.02":
                                break;
                            default:
                                for (int i = 0; i < 8; i++)
                                {
                                    _Protocol.MD748.Zone[i].Alarm1Drempel *= 10;
                                    _Protocol.MD748.Zone[i].Alarm2Drempel *= 10;
                                    _Protocol.MD748.Zone[i].Alarm3Drempel *= 10;
                                    _Protocol.MD748.Zone[i].Alarm4Drempel *= 10;
                                }
                                MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                break;
                        }
                    }
                    
                    //parameter Types in compatibility met versie 1.03 --> type Analog = 1 en type PPM = 0 zijn de eerste opties;
                    if (_Protocol.MD748.FileVersion == "1.03")
                    {                        
                        // A 1.03 file has only the boolean TypeZone: true maps to type 1 with
                        // indication "LFL", false to type 0 with "PPM". A file stamped 1.03 skips
                        // the block above, since its FileVersion is not null.
                        for(int i = 0; i < 8; i++)
                        {
                            if (_Protocol.MD748.Zone[i].TypeZone)
                            {
                                _Protocol.MD748.Zone[i].TypeZoneExtended = 1;
                                _Protocol.MD748.Zone[i].Indicatie = "LFL";
                            }
                            else
                            {
                                _Protocol.MD748.Zone[i].TypeZoneExtended = 0;
                                _Protocol.MD748.Zone[i].Indicatie = "PPM";
                            }
                        }
                    }                  
                }
                catch (Exception)
                {
                    // The stream is closed first because CheckVorigeVersies opens the same file
                    // again for the older layouts.
                    file.Close();                    
                    CheckVorigeVersies(openFileDialog.FileName, "1.06");
                }
                // The info page is rebuilt whether the file was read directly or through the
                // fallback chain.
                makeInfoPage();
            }
        }

        /// <summary>
        /// Tries older layouts newest first, one per call, and returns whether the configuration in
        /// memory matches the file. "1.06" reads the 1.03–1.05 layout, "1.03" to "1.05" read the
        /// 1.01–1.02 layout, "1.01" and "1.02" read the 1.00 layout, and "1.00" returns false. If
        /// every read fails, a call with "1.06" goes on to "1.03", "1.00" and finally false.
        /// </summary>
        bool CompareVorigeVersie(String path, String versie)
        {
            // Each call opens its own stream, and each path through the try or catch closes it
            // before returning or recursing.
            System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            BinaryFormatter binaryWrite = new BinaryFormatter { Binder = new ConfiguratieBinder() };
            Protocol oldCentrale = new Protocol();
            bool gelijk = true;
            try
            {
                switch (versie)
                {
                    // The 1.00 step ends the chain: it reads nothing and reports a difference, so
                    // the caller offers to save.
                    case "1.00":
                        file.Close();
                        return false;                        
                    case "1.01":
                    case "1.02":
                        oldCentrale.MD780V1_00 = (CentraleVersie100)binaryWrite.Deserialize(file);
                        gelijk = Compare(_Protocol, oldCentrale, "1.00");
                        break;
                    case "1.03":
                    case "1.04":
                    case "1.05":
                        oldCentrale.MD780V101_102 = (CentraleVersie101_102)binaryWrite.Deserialize(file);
                        gelijk = Compare(_Protocol, oldCentrale, "1.02");
                        break;
                    default:
                        oldCentrale.MD780V103_105 = (CentraleVersie103_105)binaryWrite.Deserialize(file);
                        gelijk = Compare(_Protocol, oldCentrale, "1.03");
                        break;
                }
                file.Close();
            }
            catch (Exception)
            {
                // A failed read or compare moves one layout older; testVersie picks the next step
                // and the recursion stops at "1.00".
                String testVersie = "";
                file.Close();
                switch (versie)
                {
                    case "1.00":
                        break;
                    case "1.01":
                    case "1.02":
                        testVersie = "1.00";
                        break;
                    case "1.03":
                    case "1.04":
                    case "1.05":
                        testVersie = "1.02";
                        break;
                    default:
                        testVersie = "1.03";
                        break;                    
                }
                
                return CompareVorigeVersie(path, testVersie);
            }
            return gelijk;
        }
        
        /// <summary>
        /// Loads a file the current layout could not read by trying older layouts newest first and
        /// converting the first that reads. "1.06" reads the 1.03–1.05 layout and converts with
        /// "1.05"; "1.03" to "1.05" read the 1.01–1.02 layout with "1.02"; "1.01" and "1.02" read
        /// the 1.00 layout with "1.00"; "1.00" reports the file as damaged.
        /// </summary>
        void CheckVorigeVersies(String path, String checkVersie)
        {            
            System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            try
            {
                BinaryFormatter binaryWrite = new BinaryFormatter { Binder = new ConfiguratieBinder() };
                switch (checkVersie)
                {
                    case "1.00":
                        file.Close();
                        MessageBox.Show(_Design.txtBestandBeschadigd, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (configuratieAnwezig == false)
                            configuratieAnwezig = false;                        
                        break;
                    case "1.01":
                    case "1.02":
                        // CurrentFile, the title and configuratieAnwezig change only after the
                        // conversion returns; if the read or conversion throws, the catch tries
                        // the next older layout.
                        _Protocol.MD780V1_00 = (CentraleVersie100)binaryWrite.Deserialize(file);
                        ConvertVorigeVersieNaarHuidige(_Protocol, "1.00");
                        CurrentFile = path;
                        file.Close();
                        configuratieAnwezig = true;
                        this.Text = NaamForm1 + " - " + path;
                        break;
                    case "1.03":
                    case "1.04":
                    case "1.05":
                        _Protocol.MD780V101_102 = (CentraleVersie101_102)binaryWrite.Deserialize(file);
                        ConvertVorigeVersieNaarHuidige(_Protocol, "1.02");
                        CurrentFile = path;
                        file.Close();
                        configuratieAnwezig = true;
                        this.Text = NaamForm1 + " - " + path;
                        break;
                    default:                        
                        _Protocol.MD780V103_105 = (CentraleVersie103_105)binaryWrite.Deserialize(file);
                        ConvertVorigeVersieNaarHuidige(_Protocol, "1.05");
                        CurrentFile = path;
                        file.Close();
                        configuratieAnwezig = true;
                        this.Text = NaamForm1 + " - " + path;
                        break;
                }              
            }
            catch (Exception)
            {          
                // The stream is closed before recursing because the next step reopens the same
                // path.
                file.Close();
                String testVersie = "";
                switch (checkVersie)
                {
                    case "1.00":
                        MessageBox.Show(_Design.txtBestandBeschadigd, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        if (configuratieAnwezig == false)
                            configuratieAnwezig = false;                        
                        break;
                    case "1.01":
                    case "1.02":
                        testVersie = "1.00";
                        break;
                    case "1.03":
                    case "1.04":
                    case "1.05":
                        testVersie = "1.02";
                        break;
                    default:
                        // "1.05" here and "1.03" in CompareVorigeVersie both lead to the 1.01–1.02
                        // layout on the next call.
                        testVersie = "1.05";
                        break;
                }
                CheckVorigeVersies(path,testVersie);               
            }
        }

        /// <summary>
        /// A configuration file may build only the configuration's own classes, their values and
        /// the arrays and lists of them: a file from elsewhere can make no other type.
        /// </summary>
        class ConfiguratieBinder : SerializationBinder
        {
            /// <summary>
            /// The resolver loads each assembly by simple name, so version, culture and key in the
            /// stream's assembly name do not stop binding. A type that is not found comes back null
            /// and is refused like a forbidden one; Deserialize then throws and the callers move
            /// into their fallback chains.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Assemblies by simple name, as the formatter itself binds them.
                Type type = Type.GetType(typeName + ", " + assemblyName, naam => Assembly.Load(naam.Name), null);
                if (type == null || !Toegestaan(type))
                    throw new SerializationException(typeName);
                return type;
            }

            /// <summary>
            /// Works recursively: int[][] passes through two array steps to int, and
            /// List&lt;String&gt; passes. Dictionary&lt;,&gt; and Nullable&lt;&gt; fail, since
            /// List&lt;&gt; is the only generic accepted, and a generic type from the
            /// configuration's own assembly fails for the same reason. Enums from that assembly
            /// pass; non-primitive library types such as decimal or DateTime are refused.
            /// </summary>
            static bool Toegestaan(Type type)
            {
                if (type.IsArray)
                    return Toegestaan(type.GetElementType());
                if (type.IsGenericType)
                    return type.GetGenericTypeDefinition() == typeof(List<>) && Toegestaan(type.GetGenericArguments()[0]);
                return type.Assembly == typeof(Centrale).Assembly || type.IsPrimitive || type == typeof(String);
            }
        }
    }
}
