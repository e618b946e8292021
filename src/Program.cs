/*
 * Builds the utility's one window: a model list, an address box filled from the first command-line
 * argument, a Factory check box and two buttons. Each click turns the chosen model and the address
 * text into a printer object bound to a new net port, then either lists its images or opens the
 * settings dialog. No printer or port is kept between clicks; the window's controls are the only
 * state the handlers share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.PrinterSetting;

namespace BRITETO
{
    /// <summary>
    /// The program's start: a window that opens the printer's jobs
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Main
        /// </summary>
        /// <param name="args">The printer's network address (host:port), when given</param>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();

            Form form = new Form { Text = "BRITETO Printer Utility", ClientSize = new Size(340, 250), FormBorderStyle = FormBorderStyle.FixedSingle, MaximizeBox = false };
            ComboBox cmbModel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 12), Width = 218 };
            TextBox txtAddress = new TextBox { Text = args.Length > 0 ? args[0] : "", Location = new Point(110, 42), Width = 218 };
            CheckBox chkFactory = new CheckBox { Text = "Factory", Location = new Point(12, 72), AutoSize = true };
            Button btnImages = new Button { Text = "Images", Location = new Point(158, 70), Width = 80 };
            Button btnSettings = new Button { Text = "Settings", Location = new Point(248, 70), Width = 80 };
            ListBox lstImages = new ListBox { Location = new Point(12, 104), Size = new Size(316, 134) };
            form.Controls.AddRange(new Control[] {
                new Label { Text = "Model", Location = new Point(12, 15), AutoSize = true }, cmbModel,
                new Label { Text = "Address", Location = new Point(12, 45), AutoSize = true }, txtAddress,
                chkFactory, btnImages, btnSettings, lstImages });

            PrinterUtility.SetPrinterList(cmbModel);
            // Setting index 0 throws if SetPrinterList left the list empty, so at least one model
            // must be listed.
            cmbModel.SelectedIndex = 0;

            btnImages.Click += delegate
            {
                // Reads the model and address at click time, so edits made after start-up take
                // effect.
                PrinterUtility.SetImageList(lstImages, CreatePrinter(cmbModel.Text, txtAddress.Text));
            };
            btnSettings.Click += delegate
            {
                BasePrinter printer = CreatePrinter(cmbModel.Text, txtAddress.Text);
                // The using block disposes the dialog once its modal run, owned by the main
                // window, returns.
                using (FormSetting_106B dialog = new FormSetting_106B())
                {
                    dialog.WhichProtocol = printer.IsESCProtocol();
                    // The check box is read only when the dialog opens; changing it later does not
                    // reach an open dialog.
                    dialog.IsFactory = chkFactory.Checked;
                    dialog.SetPrinter(printer);
                    dialog.ShowDialog(form);
                }
            };
            Application.Run(form);
        }

        /// <summary>
        /// The printer object of the model, reached through a net port at address
        /// </summary>
        private static BasePrinter CreatePrinter(string model, string address)
        {
            NetPortSettings settings = new NetPortSettings();
            // The address is split at its last colon: "printer01:9101" gives host "printer01" and
            // port 9101, while a bare "printer01" keeps port 9100.
            settings.SetByConfigureString(address);
            BasePrinter printer = PrinterUtility.CreatePrinterObject(model);
            // Only settings are stored here; the connection is made later by OpenPort, within the
            // port's 3000 ms WriteTimeout.
            printer.Port = new NetPort(settings);
            return printer;
        }
    }
}
