/*
 * Tests drive the HLP106B parameter dialog against a PrinterStub listening on loopback, using a
 * printer made by PrinterTests.CreatePrinter for the stub's port. Open attaches the printer and
 * shows the form, so the dialog reads the stub's 256-byte block while Show runs; read errors
 * arrive as message boxes that Messages closes and collects. Tests prepare the block and recompute
 * its checksum before opening. They then either check controls through their private field names,
 * or click Write and wait for the stub's connection thread to store the block it received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using Xunit;

namespace BRITETO.Tests
{
    /// <summary>
    /// The HLP106B parameter dialog over the printer stand-in, joined as the program joins it
    /// </summary>
    public class FormSetting_106BTests
    {
        /// <summary>
        /// Reaches the form's non-public instance fields (its designer controls), the Mono message
        /// box's text field, and the protected OnKeyPress and OnLeave handlers.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs action, closing each message box it shows (under Mono a MessageBoxForm) and keeping its text
        /// </summary>
        private static List<string> Messages(Action action)
        {
            // Message boxes are modal, so the action does not return while one is open; the
            // timer's ticks still run inside the box's message loop, which is how each box gets
            // closed.
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a copy first, because closing a box removes it from
                // Application.OpenForms while the loop is still iterating.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops the timer even when the action throws, so it cannot
                // close boxes during a later test.
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Protocol 0 is paired with an ESC-mode stub and 1 with a TSC-mode stub. The caller's list
        /// receives the messages shown during Show, which still matters when the dialog disposes
        /// itself after a failed read.
        /// </summary>
        private static FormSetting_106B Open(string model, int port, int protocol, bool factory, List<string> messages)
        {
            FormSetting_106B form = new FormSetting_106B { WhichProtocol = protocol, IsFactory = factory };
            form.SetPrinter(PrinterTests.CreatePrinter(model, port));
            messages.AddRange(Messages(form.Show));
            return form;
        }

        private static T Get<T>(FormSetting_106B form, string name)
        {
            // An unknown field name makes GetField return null, and the test then fails with a
            // NullReferenceException rather than an assertion.
            return (T)typeof(FormSetting_106B).GetField(name, Private).GetValue(form);
        }

        private static List<string> Write(FormSetting_106B form)
        {
            return Messages(Get<Button>(form, "btnWrite").PerformClick);
        }

        /// <summary>
        /// Polls up to 100 times at 20 ms, about two seconds, because the stub stores the written
        /// block on its own thread after the dialog has returned. The final Assert reports a
        /// timeout.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Recomputing the checksum after the edit keeps the dialog from reporting a check code
        /// mismatch.
        /// </summary>
        private static void Change(PrinterStub.PrinterStub stub, int index, byte value)
        {
            stub.Block[index] = value;
            PrinterStub.PrinterStub.SetChecksum(stub.Block);
        }

        [Fact]
        public void ReadInEscModeShowsTheBlockAndTheSectionsOfModelAndVersion()
        {
            PrinterStub.PrinterStub stub = PrinterTests.StartStub(false);
            try
            {
                byte[] block = stub.Block;
                // Label length is stored in dots at 8 per mm: 0x90 + 0x01 * 256 = 400 dots, and
                // 400 / 8 = 50, the "50" expected below. Density byte 4 is expected to check
                // rdoPrintDes5, and code table byte 16 is expected to show WPC1252.
                block[34] = 4; block[55] = 16; block[59] = 3; block[70] = 0x90; block[71] = 0x01;
                block[76] = 1; block[83] = 0; block[100] = 0; block[101] = 1; block[104] = 33;
                PrinterStub.PrinterStub.SetChecksum(block);
                List<string> messages = new List<string>();
                FormSetting_106B form = Open("HLP106B", stub.Port, 0, true, messages);

                // No messages means the connection, header and checksum checks all passed.
                Assert.Empty(messages);
                Assert.True(Get<RadioButton>(form, "rdoPrintDes5").Checked);
                Assert.Equal("WPC1252", Get<ComboBox>(form, "cmbCodepage").Text);
                Assert.Equal(2, Get<ComboBox>(form, "cmbJudgePaperMode").SelectedIndex);
                Assert.Equal("50", Get<TextBox>(form, "txtLabelLength").Text);
                Assert.True(Get<RadioButton>(form, "rdoPrintType2").Checked);
                Assert.True(Get<RadioButton>(form, "rdoAutoFeedLabelDisable").Checked);
                Assert.True(Get<RadioButton>(form, "rdoReprintDisable").Checked);
                Assert.True(Get<RadioButton>(form, "rdoSmallLabelEnable").Checked);
                Assert.Equal("33", Get<TextBox>(form, "txtPreventGluePaper").Text);
                foreach (string shown in new[] { "groupBox1", "groupBox3", "rdoPrintDes5", "txtLabelLength", "txtPreventGluePaper" })
                {
                    Assert.True(Get<Control>(form, shown).Visible, shown);
                }
                Assert.False(form.IsDisposed);
                form.Close();
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void OtherModelAndOlderFirmwareHideTheirSectionsAndTheRestMovesUp()
        {
            // An older firmware version and a different model. Together they hide the sections
            // that the previous test shows for HLP106B.
            PrinterStub.PrinterStub stub = PrinterTests.StartStub(false, "1.00.49");
            try
            {
                List<string> messages = new List<string>();
                FormSetting_106B form = Open("HLP106A", stub.Port, 0, false, messages);

                Assert.Empty(messages);
                foreach (string hidden in new[] { "groupBox1", "rdoPrintDes4", "rdoPrintDes5", "txtLabelLength", "txtPreventGluePaper" })
                {
                    Assert.False(Get<Control>(form, hidden).Visible, hidden);
                }
                Assert.True(Get<Control>(form, "groupBox3").Visible);
                // The controls below the hidden sections move up, so each one starts 6 pixels
                // below the bottom of the control above it.
                Assert.Equal(Get<Control>(form, "groupBox2").Bottom + 6, Get<Control>(form, "grpAutoFeedLabel").Top);
                Assert.Equal(Get<Control>(form, "grpAutoFeedLabel").Bottom + 6, Get<Control>(form, "cmbJudgePaperMode").Top);
                form.Close();
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void WriteInEscModeSendsTheChangedBlockWithItsChecksumAndCloses()
        {
            PrinterStub.PrinterStub stub = PrinterTests.StartStub(false);
            try
            {
                FormSetting_106B form = Open("HLP106B", stub.Port, 0, true, new List<string>());
                Get<RadioButton>(form, "rdoPrintDes3").Checked = true;
                Get<ComboBox>(form, "cmbCodepage").SelectedItem = "PC866";
                Get<ComboBox>(form, "cmbJudgePaperMode").SelectedIndex = 1;
                Get<TextBox>(form, "txtLabelLength").Text = "120";
                Get<RadioButton>(form, "rdoPrintType2").Checked = true;
                Get<RadioButton>(form, "rdoAutoFeedLabelDisable").Checked = true;
                Get<RadioButton>(form, "rdoReprintDisable").Checked = true;
                Get<RadioButton>(form, "rdoSmallLabelEnable").Checked = true;
                Get<TextBox>(form, "txtPreventGluePaper").Text = "200";

                // A successful write shows exactly one message and the dialog then disposes
                // itself.
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Write(form));
                Assert.True(form.IsDisposed);
                WaitFor(() => stub.Block[34] == 2);
                byte[] block = stub.Block;
                // Label length 120 mm is 960 dots = 0x03C0, giving 0xC0 low and 3 high. Code table
                // PC866 is expected as 17, and paper index 1 as bytes 58 = 0 and 59 = 2. Header
                // 0x78 is carried back unchanged.
                Assert.Equal(new byte[] { 0x78, 17, 0, 2, 0xC0, 3, 1, 0, 0, 1, 200 },
                    new[] { 0, 55, 58, 59, 70, 71, 76, 83, 100, 101, 104 }.Select(i => block[i]));
                int sum = block.Take(254).Sum(b => b);
                Assert.Equal(sum % 256, block[254]);
                Assert.Equal(sum / 256, block[255]);
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void TscModeReadsAndWrites()
        {
            PrinterStub.PrinterStub stub = PrinterTests.StartStub(true);
            try
            {
                // Anti-sticking is set to 77 before the read. Its survival after the write shows
                // that the written block carries the read values forward.
                Change(stub, 104, 77);
                List<string> messages = new List<string>();
                FormSetting_106B form = Open("HLP106B", stub.Port, 1, true, messages);
                Assert.Empty(messages);
                Assert.True(Get<Control>(form, "txtPreventGluePaper").Visible);
                Assert.Equal("77", Get<TextBox>(form, "txtPreventGluePaper").Text);
                Assert.Equal("100", Get<TextBox>(form, "txtLabelLength").Text);

                Get<RadioButton>(form, "rdoPrintDes4").Checked = true;
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Write(form));
                // Choosing rdoPrintDes4 writes density byte 3, one less than the button's number.
                WaitFor(() => stub.Block[34] == 3);
                Assert.Equal(77, stub.Block[104]);
            }
            finally
            {
                stub.Stop();
            }
        }

        [Fact]
        public void ReadErrorsShowTheirMessages()
        {
            PrinterStub.PrinterStub stub = PrinterTests.StartStub(false);
            try
            {
                // A wrong header byte with a valid checksum produces ReadDataNotSucess, and the
                // dialog closes itself.
                Change(stub, 0, 0x77);
                List<string> messages = new List<string>();
                FormSetting_106B form = Open("HLP106B", stub.Port, 0, true, messages);
                Assert.Equal(new[] { ResourceMine.ReadDataNotSucess }, messages);
                Assert.True(form.IsDisposed);

                // The header is restored first, so the only remaining fault is the checksum's low
                // byte. That isolates CheckCodeMismatched.
                Change(stub, 0, 0x78);
                stub.Block[254]++;
                messages.Clear();
                form = Open("HLP106B", stub.Port, 0, true, messages);
                Assert.Equal(new[] { ResourceMine.CheckCodeMismatched }, messages);
                Assert.True(form.IsDisposed);
            }
            finally
            {
                stub.Stop();
            }

            // This runs after the stub has stopped. The dialog may report the failure more than
            // once, so the test asks for at least one message and requires every message to be
            // connectFailure.
            List<string> unreachable = new List<string>();
            Open("HLP106B", PrinterTests.ClosedPort(), 0, true, unreachable).Close();
            Assert.NotEmpty(unreachable);
            Assert.All(unreachable, message => Assert.Equal(ResourceMine.connectFailure, message));
        }

        [Fact]
        public void InputChecksRefuseKeysAndHoldTheRanges()
        {
            // Only the input handlers are exercised here, so the form is never shown and has no
            // printer. The protected handlers are reached through reflection.
            FormSetting_106B form = new FormSetting_106B();
            TextBox length = Get<TextBox>(form, "txtLabelLength"), antiSticking = Get<TextBox>(form, "txtPreventGluePaper");
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", Private);
            MethodInfo onLeave = typeof(Control).GetMethod("OnLeave", Private);
            // Digits and backspace pass through; any other key is marked Handled, which means it
            // is refused.
            foreach (char key in new[] { '7', '\b', 'a', '-', '.' })
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                onKeyPress.Invoke(antiSticking, new object[] { press });
                Assert.Equal(!char.IsDigit(key) && key != '\b', press.Handled);
            }
            // On leave, the label length is clamped to 35..300 and an empty box becomes 35. For
            // example, 400 becomes 300 and 10 becomes 35.
            foreach (var value in new[] { Tuple.Create("400", "300"), Tuple.Create("10", "35"), Tuple.Create("120", "120"), Tuple.Create("", "35") })
            {
                length.Text = value.Item1;
                onLeave.Invoke(length, new object[] { EventArgs.Empty });
                Assert.Equal(value.Item2, length.Text);
            }
            // Anti-sticking is clamped to 0..255 on leave, so 256 becomes 255 and an empty box
            // becomes 0.
            antiSticking.Text = "256";
            onLeave.Invoke(antiSticking, new object[] { EventArgs.Empty });
            Assert.Equal("255", antiSticking.Text);
            antiSticking.Text = "";
            onLeave.Invoke(antiSticking, new object[] { EventArgs.Empty });
            Assert.Equal("0", antiSticking.Text);
            form.Dispose();
        }
    }
}
