using System;
using System.Windows.Forms;
using System.Collections.Generic;

using BRITETO.EntLib.Ports;
using BRITETO.ProvideBase;
using BRITETO.EntLib.Helper;

namespace BRITETO.Printer
{
    /// <summary>
    /// Class PrinterUtility
    /// </summary>
    public static class PrinterUtility
	{
		#region Get Support Printer Model Name

		/// <summary>
		/// Get Support Printer Model Name
		/// </summary>
		/// <returns></returns>
		public static string[] GetSupportPrinterList()
		{
            // The list follows Standard.company at the moment of the call.
            return Standard.SupportPrinterList;
		}
		#endregion

		#region Create printer object

		/// <summary>
		/// Create printer object
		/// </summary>
		/// <param name="printerModel">printer model name</param>
		/// <returns>printer object</returns>
		public static BasePrinter CreatePrinterObject(string printerModel)
		{
			// Every model name gets a Standard, and the name is not checked against the supported
			// list.
			return new Printer.Standard(printerModel);
		}
		#endregion

		#region Set printer list support
        /// <summary>
        /// Set printer list support
        /// </summary>
        /// <param name="obj">ComboBox object</param>
        public static void SetPrinterList(ComboBox obj)
		{
			// Clearing first lets this run again, for instance after Standard.company changes,
			// without duplicating entries.
			obj.Items.Clear();
			string[] printerModelList = GetSupportPrinterList();
			foreach(string v in printerModelList)
			{
				obj.Items.Add(v);
			}
		}
        #endregion

        #region Set Image List
        /// <summary>
        /// Set Image List
        /// </summary>
        /// <param name="obj">ListBox Object</param>
        /// <param name="printer">The printer object</param>
        public static void SetImageList(ListBox obj, BasePrinter printer)
        {
            obj.Items.Clear();
            List<Byte[]> imageList = printer.GetImageList();
            foreach (Byte[] v in imageList)
            {
                // Each key byte becomes one character, so the key 0x4B 0x31 shows as "K1".
                obj.Items.Add(((char)v[0]).ToString() + ((char)v[1]).ToString());
            }
        }
        #endregion
    }
}
