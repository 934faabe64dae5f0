/*
 * Covers panel functions that run against the scripted panel: reading the logbook in batches and
 * exporting it, setting date and time, reading and setting the panel language, and reading the
 * relay card list. Paneel is built from state records given as strings and shows what it holds
 * afterwards in Staat. Each test therefore checks both what the window shows and what reached the
 * panel. Start waits for the first acknowledged poll before any menu handler runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// Logbook, panel date and time, panel language and peripherals, each against the panel
    /// stand-in, begun at the handler its (licence-greyed) menu item raises.
    /// </summary>
    public class PanelFunctionTests
    {
        static Form1 Start(Ui ui)
        {
            Form1 form = ui.StartForm1();
            Assert.True(Ui.Pump(() => Ui.Get<bool>(form, "ackCommunicatie"), 8000));
            return form;
        }

        /// <summary>A 16-byte log record of 7/3/2024 10:mm:00 as the stand-in keeps it.</summary>
        static string Log(int code, int minuut, string waarden = "0000000000000000")
        {
            // For example, Log(0x29, 2) gives "log 290703E8070A0200" followed by the sixteen value
            // characters. The code is followed by day, month, year low and high, hour, minute and
            // second, so the values start at index 20.
            return string.Format("log {0:X2}0703E8070A{1:X2}00{2}", code, minuut, waarden);
        }

        static Form11 OpenLogboek(Form1 form)
        {
            Ui.Klik(form, "_Design_Click_Logboek");
            Form11 logboek = Ui.Get<Form11>(form, "Logboek");
            // The wait is for the first toolbar item to become enabled, which here signals that
            // reading has finished.
            Assert.True(Ui.Pump(() => Ui.Get<ToolStrip>(logboek, "toolStrip1").Items[0].Enabled, 10000));
            return logboek;
        }

        [Fact]
        public void LogbookIsReadInBatchesNewestFirstAndExportedToCsvAndTxt()
        {
            // Six records: two batches of at most five, each acknowledged, then the end frame.
            using (Paneel paneel = new Paneel(Log(0x01, 0), Log(0x02, 1), Log(0x29, 2, "19000501004C464C"),
                                              Log(0x03, 3), Log(0x04, 4), Log(0x02, 5)))
            using (Ui ui = new Ui())
            {
                Form11 logboek = OpenLogboek(Start(ui));

                DataTable tb = Ui.Get<DataTable>(logboek, "tbReverse");
                // All six records arrive, although the panel hands them out at most five at a
                // time.
                Assert.Equal(6, tb.Rows.Count);
                // tbReverse holds the newest record first: row i is the record with minute 5 - i,
                // so row 0 is minute 5 and row 3 is the alarm record at minute 2.
                Assert.Equal(new object[] { "7/3/2024", "10:05:00", "Stilte", "" }, tb.Rows[0].ItemArray);
                // The alarm record's value field becomes the text of the Extra column.
                Assert.Equal(new object[] { "7/3/2024", "10:02:00", "Zone 1: alarm niveau 1", "Alarm op:25,5%LFL" }, tb.Rows[3].ItemArray);
                Assert.Equal("Reset", tb.Rows[5]["Log"]);
                // The grid is bound to the same table, not to a copy.
                Assert.Same(tb, Ui.Get<DataGridView>(logboek, "dataGridView1").DataSource);

                ToolStrip balk = Ui.Get<ToolStrip>(logboek, "toolStrip1");
                // The exports go into paneel.Map rather than the user's folders.
                string csv = Path.Combine(paneel.Map, "log.csv"), txt = Path.Combine(paneel.Map, "log.txt");
                ui.Bestanden.Enqueue(csv);
                balk.Items[0].PerformClick();
                ui.Bestanden.Enqueue(txt);
                balk.Items[1].PerformClick();
                string[] regels = File.ReadAllLines(csv);
                Assert.Equal(7, regels.Length);
                Assert.Equal("Datum;Tijd;Log;Extra", regels[0]);
                Assert.Equal("\"7/3/2024\";\"10:02:00\";\"Zone 1: alarm niveau 1\";\"Alarm op:25,5%LFL\"", regels[4]);
                regels = File.ReadAllLines(txt);
                Assert.Equal("Gasdetectie centrale - MD780 Logboek", regels[1]);
                // Row 0 is written as entry 1, in fixed-width columns.
                Assert.Equal(string.Format("{0,5}  {1,-10}  {2,-10}  {3,-30}  {4,-20}", 1, "7/3/2024", "10:05:00", "Stilte", ""), regels[5]);
                // Eleven lines are five heading lines followed by the six records.
                Assert.Equal(11, regels.Length);
            }
        }

        [Fact]
        public void LogbookExportToAFileThatCannotBeWrittenWarns()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form11 logboek = OpenLogboek(Start(ui));
                // The folder "ontbreekt" is never created, so the write fails and the window shows
                // its in-use warning.
                ui.Bestanden.Enqueue(Path.Combine(paneel.Map, "ontbreekt", "log.csv"));
                Ui.Get<ToolStrip>(logboek, "toolStrip1").Items[0].PerformClick();
                // Contains: a "send failed" box of another window can come after it (seen in full runs).
                Assert.Contains("Dit bestand is in gebruik door een ander programma", ui.Berichten);
            }
        }

        [Fact]
        public void DateAndTimeSetReachThePanel()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = Start(ui);
                Ui.Klik(form, "_Design_Click_DateTime");
                Form4 datumTijd = Ui.Get<Form4>(form, "DatumTijd");
                Assert.True(Ui.Pump(() => datumTijd.Visible));
                // Date and time come from two pickers; only the date of the first and the time of
                // the second are expected to reach the panel.
                Ui.Get<DateTimePicker>(datumTijd, "dtpDatum").Value = new DateTime(2031, 5, 4);
                Ui.Get<DateTimePicker>(datumTijd, "dtpTijd").Value = new DateTime(2000, 1, 1, 6, 7, 8);
                Ui.Get<Button>(datumTijd, "btnInstellen").PerformClick();

                Assert.True(Ui.Pump(() => ui.Berichten.Contains("Data goed verzonden.")));
                // The panel logs the change: time (h, m, s) and date (day, month, year low, high).
                Assert.Contains(paneel.Staat, r => r.StartsWith("log 5A") && r.Substring(20, 6) == "060708");
                // The year goes low byte first, so its two bytes appear in that order after day
                // and month.
                Assert.Contains(paneel.Staat, r => r.StartsWith("log 5B") && r.Substring(20, 8) == "0405EF07");
            }
        }

        [Fact]
        public void PanelLanguageIsReadAndSet()
        {
            // The panel starts with language 02, which the window shows as radioButton2.
            using (Paneel paneel = new Paneel("language 02"))
            using (Ui ui = new Ui())
            {
                Form1 form = Start(ui);
                Ui.Klik(form, "_Design_Click_TaalCentrale");
                Form12 taal = Ui.Get<Form12>(form, "TaalCentrale");
                Assert.True(Ui.Pump(() => Ui.Get<RadioButton>(taal, "radioButton2").Checked));

                Ui.Get<RadioButton>(taal, "radioButton3").Checked = true;
                Ui.Get<Button>(taal, "button1").PerformClick();
                Assert.True(Ui.Pump(() => ui.Berichten.Contains("Taal verzonden")));
                // radioButton3 is sent as language 01, so the order of the radio buttons does not
                // follow the code number.
                Assert.Contains("language 01", paneel.Staat);
                // Closing the window resumes the panel poll.
                taal.Close();
                Assert.True(Ui.Pump(() => Ui.Get<System.Windows.Forms.Timer>(form, "CommunicatieTimer").Enabled));
            }
        }

        [Fact]
        public void PeripheralsShowTheRelayCardOfThePanel()
        {
            // With a card record of 230 zeros, the window shows slot 1 as type 1, version 1.0, and
            // slot 2 as type 0, version 0.0.
            using (Paneel paneel = new Paneel("card " + new string('0', 230)))
            using (Ui ui = new Ui())
            {
                Form1 form = Start(ui);
                Ui.Klik(form, "_Design_Click_Periferie");
                Form13 periferie = Ui.Get<Form13>(form, "Periferie");
                // lblTypes and lblVersies are arrays with one label per slot, read by reflection.
                Label[] types = Ui.Get<Label[]>(periferie, "lblTypes");
                Assert.True(Ui.Pump(() => types[0].Text == "1"));
                Assert.Equal("1.0", Ui.Get<Label[]>(periferie, "lblVersies")[0].Text);
                Assert.Equal("0", types[1].Text);
                Assert.Equal("0.0", Ui.Get<Label[]>(periferie, "lblVersies")[1].Text);
            }
        }
    }
}
