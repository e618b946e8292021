/*
 * Reads a 256-byte parameter block from the printer, shows selected bytes as radio buttons, combo
 * boxes and text boxes, and writes the edited block back. On load, model lists and the firmware
 * version decide which option groups appear; SetControlPosi and InitControls stack the visible
 * controls through the shared iCurPosi. ReadSettings then fills dataReceived and SplitSetting maps
 * its bytes onto the controls. On write, ReplacePrintSetting copies control states into that same
 * buffer, the checksum is recomputed, and the block is sent behind an ESC or TSC header.
 * SetPrinter must be called before the form is shown, because Load reads printer.ModelName.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_106B : Form
    {
        #region 声明变量
        private const int ESC_PROTOCOL = 0;					//ESC协议
        private const int TSC_PROTOCOL = 1;					//TSC协议
        private const int STAR_PROTOCOL = 2;					    //STAR协议
        /// <summary>
        /// Holds the whole parameter block. Writing edits it in place, so bytes the form doesn't
        /// expose go back to the printer exactly as they were read. Indexes 254 and 255 carry the
        /// checksum's low and high byte.
        /// </summary>
        private byte[] dataReceived = new byte[256];          //数组接收数据

        private BasePrinter printer;
        /// <summary>
        /// Chooses the request and write headers. ReadSettings sends the ESC request for any value
        /// other than TSC_PROTOCOL.
        /// </summary>
        public int WhichProtocol = ESC_PROTOCOL;

        /// <summary>
        /// When true, the label length row is shown; it must be set before Load runs.
        /// </summary>
        public bool IsFactory = false;

        /// <summary>
        /// Counts clicks on the write button. From the second click on, the protocol is asked from
        /// the printer again.
        /// </summary>
        private int intSettingCount = 0;

        /// <summary>
        /// Set by InitControls and compared against iPreventGluePaperVer when reading and writing
        /// byte 104.
        /// </summary>
        private int iVersionValue = 0;
        private int iPreventGluePaperVer = 0;
        /// <summary>
        /// Either 5 or 3; it decides whether rdoPrintDes4 and rdoPrintDes5 are visible.
        /// </summary>
        private int PDLevel = 5;

        /// <summary>
        /// Running top coordinate for the next stacked control. SetControlPosi sets it and
        /// InitControls continues from it, so the call order in Load matters.
        /// </summary>
        private int iCurPosi = 0;
        private bool IsBeta = false;
        #endregion


        public FormSetting_106B()
        {
            InitializeComponent();
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 初始化加载
        /// <summary>
        /// The order of calls is required: InitControls continues the layout from the position
        /// SetControlPosi leaves, and ReadSettings needs iVersionValue from InitControls to decide
        /// whether byte 104 is read.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            
            // The model name plus a comma must occur in the list. Both branches set the same
            // threshold, so only groupBox1's visibility depends on the model.
            if (BRITETO.Printer.GlobalConst.HLP106B_Serial.Contains(printer.ModelName.Trim() + ","))
            {
                iPreventGluePaperVer = 150;
                this.groupBox1.Visible = true;
            }
            else
            {
                this.groupBox1.Visible = false;
                iPreventGluePaperVer = 150;
            }

            this.lblLabelLength.Visible = IsFactory;
            this.txtLabelLength.Visible = IsFactory;
            this.lblLabelLength1.Visible = IsFactory;


            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
            {
                this.groupBox3.Visible = true;
            }
            else
            {
                this.groupBox3.Visible = false;
            }
            
            SetControlPosi();

            InitControls();

            ReadSettings();

            return;
        }

        /// <summary>
        /// If the port can't be opened, the method returns before any version check, so the
        /// version-dependent controls keep their designer state.
        /// </summary>
        private void InitControls()
        {
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            #region 查询打印机的版本信息
            if (WhichProtocol == ESC_PROTOCOL)
            {
                byte[] checkVersion = new byte[] { 29, 73, 65 };
                printer.WriteData(checkVersion, checkVersion.Length);
                System.Threading.Thread.Sleep(200);
                byte[] data = new byte[20];
                printer.ReadData(ref data);
                // Builds the version from ASCII digits at indexes 1, 3, 4, 6 and 7. For example,
                // bytes '1','0','5','0','7' give 100 + 0 + 50 + 0 + 7 = 157.
                iVersionValue = (data[1] - 48) * 100 + (data[3] - 48) * 100 + (data[4] - 48) * 10 + (data[6] - 48) * 10 + (data[7] - 48);
            }
            if (WhichProtocol == TSC_PROTOCOL)
            {
                iVersionValue = printer.CheckVersionTSC();
                
            }
            #endregion
            #region 判断版本号
            // With the threshold of 150, a version of 150 or higher offers five density choices;
            // anything lower offers three.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                PDLevel = 5;
            }
            else
            {
                PDLevel = 3;
            }
            #endregion
            #region 根据版本号显示具体的选项控件
            this.rdoPrintDes4.Visible = PDLevel == 5;
            this.rdoPrintDes5.Visible = PDLevel == 5;

            // The glue-prevention row appears only from version 157 on. It is placed at the
            // running position, with its labels 4 pixels lower so their text lines up with the
            // box.
            if (iVersionValue >= 157)
            {
                this.label5.Visible = true;
                this.label6.Visible = true;
                this.txtPreventGluePaper.Visible = true;
                this.label5.Top = iCurPosi + 4;
                this.label6.Top = iCurPosi + 4;
                this.txtPreventGluePaper.Top = iCurPosi;
                iCurPosi = this.txtPreventGluePaper.Top + this.txtPreventGluePaper.Height + 6;
            }
            else
            {
                this.label5.Visible = false;
                this.label6.Visible = false;
                this.txtPreventGluePaper.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Requests the block, waits 100 ms and reads it. If the first read returned fewer than 256
        /// bytes and the checksum bytes are still zero, a second read is appended after the first.
        /// A wrong first byte or a bad checksum closes the port and the form.
        /// </summary>
        private void ReadSettings()
        {
            int receivedCount = 0;
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            byte[] writeBufferESC = new byte[2] { 0x12, (byte)'b' };
            byte[] writeBufferTSC = new byte[6] { (byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'R', 0x0A };
            if (WhichProtocol == TSC_PROTOCOL)
            {
                printer.WriteData(writeBufferTSC, 6);
            }
            else
            {
                printer.WriteData(writeBufferESC, 2);
            }
            System.Threading.Thread.Sleep(100);
            receivedCount = printer.ReadData(ref dataReceived);
            if (dataReceived[254] == 0x00 && dataReceived[255] == 0x00 && receivedCount != 256)
            {
                byte[] ReceivedBufferPara = new byte[256];
                int iCnt = printer.ReadData(ref ReceivedBufferPara);
                for (int iIndex = 0; iIndex < iCnt; iIndex++)
                {
                    dataReceived[receivedCount + iIndex] = ReceivedBufferPara[iIndex];
                }
            }
            // Compares the sum of bytes 0–253 with the stored checksum, low byte first. A sum of
            // 1000 must appear as 232 at index 254 and 3 at index 255.
            int ckSum = CreateCKSum();
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            if ((dataReceived[254] != (byte)(ckSum % 256)) || (dataReceived[255] != (byte)(ckSum / 256)))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            SplitSetting();
            printer.ClosePort();
            return;
        }

        /// <summary>
        /// Each fixed byte index maps to one control. A value outside the listed cases leaves that
        /// control in its designer default.
        /// </summary>
        private void SplitSetting()
        {
            #region 设定打印机的打印模式
            if (this.dataReceived[34] == 0x00)
            {
                this.rdoPrintDes1.Checked = true;
            }
            else if (this.dataReceived[34] == 0x01)
            {
                this.rdoPrintDes2.Checked = true;
            }
            else if (this.dataReceived[34] == 0x02)
            {
                this.rdoPrintDes3.Checked = true;
            }
            else if (this.dataReceived[34] == 0x03)
            {
                this.rdoPrintDes4.Checked = true;
            }
            else if (this.dataReceived[34] == 0x04)
            {
                this.rdoPrintDes5.Checked = true;
            }
            #endregion
            #region 打印区域
            if (this.dataReceived[76] == 0x00)
            {
                this.rdoPrintType1.Checked = true;
            }
            else if (dataReceived[76] == 0x01)//缩小打印区域
            {
                this.rdoPrintType2.Checked = true;
            }

            #endregion
            #region 自动撕离
            // A value above 1 disables the group, and ReplacePrintSetting then leaves byte 83 as
            // it was read.
            if (dataReceived[83] > 0x01)
            {
                this.grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                this.grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0x00)
                {
                    this.rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == 0x01)
                {
                    this.rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            #endregion
            // The length is a 16-bit little-endian value in bytes 70 (low) and 71 (high), shown
            // divided by 8. For example, 0x18 and 0x01 give 280, which is shown as 35.
            this.txtLabelLength.Text = ((dataReceived[71] * 256 + dataReceived[70]) / 8).ToString();
            // The code table byte is turned into display text through the second argument; the
            // write path converts back through the first argument.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            // Byte 59 holds a one-based mode number: 1–3 select items 0–2 and larger values fall
            // back to item 0. A stored 0 passes the test and sets SelectedIndex to -1, leaving
            // nothing selected.
            if (dataReceived[59] < (this.cmbJudgePaperMode.Items.Count + 1))
            {
                this.cmbJudgePaperMode.SelectedIndex = dataReceived[59] - 1;
            }
            else
            {
                this.cmbJudgePaperMode.SelectedIndex = 0;
            }

            #region 重打印
            if (dataReceived[100] == 0x00)
            {
                this.rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == 0x01)
            {
                this.rdoReprintEnable.Checked = true;
            }
            #endregion

            #region 无间隙纸支持
            // Byte 101 is touched only for models in the small-label list, both here and when
            // writing.
            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
            {
                if (dataReceived[101] == 0x00)
                {
                    this.rdoSmallLabelDisable.Checked = true;
                }
                else if (dataReceived[101] == 0x01)
                {
                    this.rdoSmallLabelEnable.Checked = true;
                }
            }
            #endregion

            #region 防粘纸
            // Byte 104 is read from version 150 on, while its text box is shown only from version
            // 157.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                this.txtPreventGluePaper.Text = dataReceived[104].ToString();
            }

            #endregion
            return;
        }



        #endregion

        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Flow: refresh the protocol after the first write, open the port, copy the controls into
        /// the buffer, recompute the checksum, send header plus block, and close the port in every
        /// case.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool writeResult=false;
            #region 如果进行了配置则判断打印机当前模式
            intSettingCount = intSettingCount + 1;
            if (intSettingCount > 1)
            {
                // The printer's answer replaces the protocol the caller set.
                WhichProtocol = printer.IsESCProtocol();
            }
            #endregion
            byte[] writeBufferESC = new byte[2] { 0x12, (byte)'c' };
            byte[] writeBufferTSC = new byte[6] { (byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'W', (byte)' ' };
            #region 打开端口
            if (!printer.IsPortOpen)
            {
                printer.OpenPort();
            }
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }
            #endregion
            //整理数组
            ReplacePrintSetting();
            #region 生成校验数组
            int ckSum = CreateCKSum();
            dataReceived[254] = (byte)(ckSum % 256);
            dataReceived[255] = (byte)(ckSum / 256);
            #endregion
            try
            {
                // 270 bytes covers either header (2 or 6 bytes) plus the 256-byte block. Only
                // header length plus 256 is passed to WriteData, so the unused tail is not sent.
                byte[] WriteBuffer = new byte[270];

                if (WhichProtocol == ESC_PROTOCOL)
                {
                    WriteBuffer[0] = writeBufferESC[0];
                    WriteBuffer[1] = writeBufferESC[1];
                    for (int i = 0; i < 256; i++)
                    {
                        WriteBuffer[i + 2] = dataReceived[i];
                    }
                    writeResult = printer.WriteData(WriteBuffer, dataReceived.Length + writeBufferESC.Length);
                }
                if (WhichProtocol == TSC_PROTOCOL)
                {
                    WriteBuffer[0] = writeBufferTSC[0];
                    WriteBuffer[1] = writeBufferTSC[1];
                    WriteBuffer[2] = writeBufferTSC[2];
                    WriteBuffer[3] = writeBufferTSC[3];
                    WriteBuffer[4] = writeBufferTSC[4];
                    WriteBuffer[5] = writeBufferTSC[5];
                    for (int i = 0; i < 256; i++)
                    {
                        WriteBuffer[i + 6] = dataReceived[i];
                    }
                    writeResult = printer.WriteData(WriteBuffer, dataReceived.Length + writeBufferTSC.Length);
                }
                if (!writeResult)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    // The form closes only after a successful write; after a failure it stays open
                    // so the user can try again.
                    this.Close();
                }
            }
            finally
            {
                // Runs whether the write succeeds, fails or throws, so the port is never left open
                // by this method.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        #region  整理数组并生成校验数据
        /// <summary>
        /// Copies control states back into dataReceived at the indexes SplitSetting reads. Radio
        /// groups with nothing checked leave their byte unchanged.
        /// </summary>
        private void ReplacePrintSetting()
        {
            #region 设定打印机的打印模式
            if (this.rdoPrintDes1.Checked)
            {
                this.dataReceived[34] = 0x00;
            }
            if (this.rdoPrintDes2.Checked)
            {
                this.dataReceived[34] = 0x01;
            }
            if (this.rdoPrintDes3.Checked)
            {
                this.dataReceived[34] = 0x02;
            }
            if (this.rdoPrintDes4.Checked)
            {
                this.dataReceived[34] = 0x03;
            }
            if (this.rdoPrintDes5.Checked)
            {
                this.dataReceived[34] = 0x04;
            }
            #endregion
            #region 打印区域
            if (this.rdoPrintType1.Checked)
            {
                this.dataReceived[76] = 0x00;
            }
            if (this.rdoPrintType2.Checked)
            {
                this.dataReceived[76] = 0x01;
            }
            #endregion
            this.dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            #region 自动撕离
            if (grpAutoFeedLabel.Enabled)
            {
                this.dataReceived[83] = (byte)(this.rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);
            }

            #endregion
            // Multiplies the shown length by 8 and splits it into low and high bytes: 35 becomes
            // 280, stored as 24 and 1. CheckValue keeps the text between 35 and 300, so the
            // product stays within 2400.
            this.dataReceived[70] = (byte)((Convert.ToInt16(txtLabelLength.Text) * 8) % 256);
            this.dataReceived[71] = (byte)((Convert.ToInt16(txtLabelLength.Text) * 8) / 256);

            // Byte 59 gets the one-based item number. Byte 58 gets a separate code: item 0 gives
            // 1, item 1 gives 0, item 2 gives 2. With no selection, byte 59 becomes 0 and byte 58
            // is left unchanged.
            this.dataReceived[59] = (byte)(cmbJudgePaperMode.SelectedIndex + 1);
            switch (cmbJudgePaperMode.SelectedIndex)
            {
                case 0:
                    this.dataReceived[58] = 0x01;
                    break;
                case 1:
                    this.dataReceived[58] = 0x00;
                    break;
                case 2:
                    this.dataReceived[58] = 0x02;
                    break;
            }
            #region 重打印
            if (this.rdoReprintDisable.Checked)
            {
                this.dataReceived[100] = 0x00;
            }
            if (this.rdoReprintEnable.Checked)
            {
                this.dataReceived[100] = 0x01;
            }
            #endregion
            #region 无间隙纸支持
            if (BRITETO.Printer.GlobalConst.HLP_SmallLabel.Contains(printer.ModelName + ","))
            {
                if (this.rdoSmallLabelDisable.Checked)
                {
                    this.dataReceived[101] = 0x00;
                }
                if (this.rdoSmallLabelEnable.Checked)
                {
                    this.dataReceived[101] = 0x01;
                }
            }
            #endregion
            #region 防粘纸
            if (iVersionValue >= iPreventGluePaperVer)
            {
                // The cast keeps only the low byte, so values above 255 would wrap; CheckValue
                // clamps the text to 0–255 on Leave.
                this.dataReceived[104] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);
            }
            #endregion
            
        }

        /// <summary>
        /// Adds bytes 0–253. The largest possible sum, 254 × 255 = 64770, fits in the two checksum
        /// bytes.
        /// </summary>
        private int CreateCKSum()
        {
            int headerCKSum = 0;
            for (int i = 0; i < 254; i++)
            {
                headerCKSum += dataReceived[i];
            }
            return headerCKSum;
        }
        #endregion

        #region 输入校验
        /// <summary>
        /// Lets through only the digits 0–9 and backspace (0x08); any other key is marked handled
        /// and dropped.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 0x08)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared Leave handler for both numeric boxes. Empty text becomes the minimum, and values
        /// are clamped into range: label length to 35–300 (so "400" becomes "300"), glue prevention
        /// to 0–255.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (sender == this.txtLabelLength)
            {
                if (this.txtLabelLength.Text.Trim() == "")
                {
                    this.txtLabelLength.Text = "35";
                }
                if (float.Parse(this.txtLabelLength.Text.Trim()) > 300f)
                {
                    this.txtLabelLength.Text = "300";
                }
                if (float.Parse(this.txtLabelLength.Text.Trim()) < 35f)
                {
                    this.txtLabelLength.Text = "35";
                }
            }
            if (sender == this.txtPreventGluePaper)
            {
                if (this.txtPreventGluePaper.Text.Trim() == "")
                {
                    this.txtPreventGluePaper.Text = "0";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }
            }
        }

        #endregion



        #region 设定控件的具体位置
        /// <summary>
        /// Starts 6 pixels below groupBox2, or below groupBox1 when that is visible. It then places
        /// each visible control 6 pixels under the previous one, with labels 4 pixels lower than
        /// their input boxes.
        /// </summary>
        private void SetControlPosi()
        {
            iCurPosi = this.groupBox2.Top + this.groupBox2.Height + 6;
            if (this.groupBox1.Visible)
            {
                iCurPosi = this.groupBox1.Top + this.groupBox1.Height + 6;
            }
            if (this.grpAutoFeedLabel.Visible)
            {
                this.grpAutoFeedLabel.Top = iCurPosi;
                iCurPosi = this.grpAutoFeedLabel.Top + this.grpAutoFeedLabel.Height + 6;
            }
            if (this.txtLabelLength.Visible)
            {
                this.txtLabelLength.Top = iCurPosi;
                this.lblLabelLength.Top = iCurPosi + 4;
                this.lblLabelLength1.Top = iCurPosi + 4;
                iCurPosi = this.txtLabelLength.Top + this.txtLabelLength.Height + 6;
        
            }
            if (this.cmbJudgePaperMode.Visible)
            {
                this.cmbJudgePaperMode.Top = iCurPosi;
                this.lblJudgePaperMode.Top = iCurPosi + 4;
                iCurPosi = this.cmbJudgePaperMode.Top + this.cmbJudgePaperMode.Height + 6;
            }
            if (this.gpbReprint.Visible)
            {
                this.gpbReprint.Top = iCurPosi;
                iCurPosi = this.gpbReprint.Top + this.gpbReprint.Height + 6;
            }
            if (this.groupBox3.Visible)
            {
                this.groupBox3.Top = iCurPosi;
                iCurPosi = this.groupBox3.Top + this.groupBox3.Height + 6;
            }
        }
        #endregion
    }
}
