/*
 * Answers remote query codes about a digital scale and its cells. ExecuteCommand maps a two-letter
 * code to a private handler, and ValidCommand checks a code against the same set, which the static
 * constructor fills. A handler reads only when the value argument is empty. It resolves the scale
 * through RemoteCommands.Instance.GetScale and, for per-cell codes, the cell index through
 * GetCellNo, then formats data from RemoteCommands and DigitalScaleDevice. Rejected input, a
 * non-digital scale or an out-of-range cell yields "??". DP and DS without a cell argument list
 * every cell separated by tabs, and DN and DB accept no cell argument at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ScaleDefinition;
using CbScale;

namespace TransmissionManager.Commands
{
    /// <summary>
    /// All members are static and the only state is the command list, so callers use the class
    /// without creating an instance.
    /// </summary>
    class DigitalCellsCMD
    {
        /// <summary>
        /// Filled once by the static constructor; it must hold every code the switch in
        /// ExecuteCommand handles, or ValidCommand will reject a code that would otherwise be
        /// answered.
        /// </summary>
        private static List<string> pCommands;

        /// <summary>
        /// This is an exact, case-sensitive List.Contains match, so "dp" is not accepted even
        /// though "DP" is.
        /// </summary>
        public static bool ValidCommand(string name)
        {
            return pCommands.Contains(name);
        }

        /// <summary>
        /// data is the cell argument, scale the scale argument, and value must be empty for any
        /// read to happen. An unknown name returns "??", the same text as a failed read, so the
        /// result alone does not show which case occurred.
        /// </summary>
        public static string ExecuteCommand(string name, string data, string scale, string value)
        {
            switch (name)
            {
                case "DP": return internalCount(data, scale, value);
                case "DT": return temperature(data, scale, value);
                case "DV": return firmware(data, scale, value);
                case "DA": return powerSupply(data, scale, value);
                case "DM": return serial(data, scale, value);
                case "DC": return cornerAdjustment(data, scale, value);
                case "DS": return cellStatus(data, scale, value);

                case "DN": return cellsNo(data, scale, value);
                case "DB": return scaleStatus(data, scale, value);

                default: return "??";
            }
        }

        /// <summary>
        /// Runs before the first use of any static member, so pCommands is already filled when
        /// ValidCommand is first called.
        /// </summary>
        static DigitalCellsCMD()
        {
            List<string> list = new List<string>();
            list.Add("DP");
            list.Add("DT");
            list.Add("DV");
            list.Add("DA");
            list.Add("DM");
            list.Add("DC");
            list.Add("DS");
            list.Add("DN");
            list.Add("DB");

            pCommands = list;
        }

        /// <summary>
        /// Handles DP. With a cell argument it returns that cell's count; without one it joins the
        /// counts of all cells with tabs, so three cells give "a\tb\tc". Unlike DT, DV, DA, DM and
        /// DC, it does not check ScaleDevice.IsInError.
        /// </summary>
        private static string internalCount(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            // -1 means no cell was given or it was not resolved, and it fails the range check
            // below.
            int volley_no = -1;
            // A non-empty value leaves current_scale null, so the handler falls through to "??".
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    volley_no = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            // Only a digital scale can answer; a null or empty scale name, or a non-digital scale,
            // gives "??".
            if (!string.IsNullOrEmpty(current_scale) && ScaleDevice.IsDigital(current_scale))
            {
                //Una sola volata
                if (!string.IsNullOrEmpty(dato))
                {
                    // Valid indexes run from 0 to GetCellNo minus one. With 4 cells, index 4 or -1
                    // drops through to "??".
                    if (volley_no > -1 && volley_no < DigitalScaleDevice.GetCellNo(current_scale))
                    {
                        return getCellsInternalCount(current_scale, volley_no);
                    }
                }
                //Tutte le volate
                else
                {
                    StringBuilder sb = new StringBuilder();
                    // The loop length comes from the count of the weight list, and each index from
                    // 0 up is passed to getCellsInternalCount.
                    List<string> volleys = DigitalScaleDevice.GetCellsWeight(current_scale);
                    for (int i = 0; i < volleys.Count; i++)
                    {
                        sb.Append(getCellsInternalCount(current_scale, i));

                        // No tab is added after the last item. An empty weight list gives an empty
                        // string, not "??".
                        if (i != volleys.Count - 1)
                        {
                            sb.Append('\t');
                        }
                    }
                    return sb.ToString();
                }
            }

            return "??";
        }

        /// <summary>
        /// If the cell's status reports CELL_NOT_LINKED, the result is "----" instead of a count. A
        /// null status falls through to the count list.
        /// </summary>
        private static string getCellsInternalCount(string scale, int cellno)
        {
            var cellStatus = RemoteCommands.Instance.GetCellStatus(scale, cellno);
            if (cellStatus != null && cellStatus.Status.Contains(DCellStatusError.CELL_NOT_LINKED))
                return "----";

            return DigitalScaleDevice.GetCellsInternalCount(scale)[cellno];
        }

        /// <summary>
        /// Handles DT. It needs a cell argument, a digital scale that is not in error and an
        /// in-range index; otherwise it returns "??".
        /// </summary>
        private static string temperature(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            int cellno = -1;
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    cellno = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale) && !ScaleDevice.IsInError(current_scale) && cellno > -1 && cellno < DigitalScaleDevice.GetCellNo(current_scale))
            {
                return getTemperature(current_scale, cellno);
            }

            return "??";
        }

        /// <summary>
        /// The caller has already checked the cell index; a missing status gives "??".
        /// </summary>
        private static string getTemperature(string scale, int cellno)
        {
            IDCellStatus cellStatus = RemoteCommands.Instance.GetCellStatus(scale, cellno);
            if (cellStatus == null)
                return "??";
            return cellStatus.Temperature.ToString();
        }

        /// <summary>
        /// Handles DV with the same checks as DT and returns the Firmware text from the cell
        /// status.
        /// </summary>
        private static string firmware(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            int cellno = -1;
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    cellno = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale) && !ScaleDevice.IsInError(current_scale) && cellno > -1 && cellno < DigitalScaleDevice.GetCellNo(current_scale))
            {
                return getFirmware(current_scale, cellno);
            }

            return "??";
        }

        /// <summary>
        /// A null status gives "??". Otherwise Firmware is returned directly, without the
        /// CELL_NOT_LINKED check that DA, DM and DC apply.
        /// </summary>
        private static string getFirmware(string scale, int cellno)
        {
            IDCellStatus cellStatus = RemoteCommands.Instance.GetCellStatus(scale, cellno);
            if (cellStatus == null)
            {
                return "??";
            }

            return cellStatus.Firmware;
        }

        /// <summary>
        /// Handles DA with the same checks as DT. It joins PowerSupply and InternalVoltage with one
        /// space, so values 12 and 5 give "12 5". A null status or a CELL_NOT_LINKED status gives
        /// "??".
        /// </summary>
        private static string powerSupply(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            int cellno = -1;
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    cellno = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale) && !ScaleDevice.IsInError(current_scale) && cellno > -1 && cellno < DigitalScaleDevice.GetCellNo(current_scale))
            {
                IDCellStatus cellStatus = RemoteCommands.Instance.GetCellStatus(current_scale, cellno);
                if(cellStatus != null && !cellStatus.Status.Contains(DCellStatusError.CELL_NOT_LINKED) )
                    return string.Format("{0} {1}", cellStatus.PowerSupply, cellStatus.InternalVoltage);
            }

            return "??";
        }

        /// <summary>
        /// Handles DM, returning Serial and SerialOnCard separated by one space, under the same
        /// checks as DA.
        /// </summary>
        private static string serial(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            int cellno = -1;
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    cellno = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale) && !ScaleDevice.IsInError(current_scale) && cellno > -1 && cellno < DigitalScaleDevice.GetCellNo(current_scale))
            {
                IDCellStatus cellStatus = RemoteCommands.Instance.GetCellStatus(current_scale, cellno);
                if (cellStatus != null && !cellStatus.Status.Contains(DCellStatusError.CELL_NOT_LINKED))
                    return string.Format("{0} {1}", cellStatus.Serial, cellStatus.SerialOnCard);
            }

            return "??";
        }

        /// <summary>
        /// Handles DC, returning CornerAdjustment and CornerAdjOnCard separated by one space, under
        /// the same checks as DA.
        /// </summary>
        private static string cornerAdjustment(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            int cellno = -1;
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    cellno = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale) && !ScaleDevice.IsInError(current_scale) && cellno > -1 && cellno < DigitalScaleDevice.GetCellNo(current_scale))
            {
                IDCellStatus cellStatus = RemoteCommands.Instance.GetCellStatus(current_scale, cellno);
                if (cellStatus != null && !cellStatus.Status.Contains(DCellStatusError.CELL_NOT_LINKED))
                    return string.Format("{0} {1}", cellStatus.CornerAdjustment, cellStatus.CornerAdjOnCard);
            }

            return "??";
        }

        /// <summary>
        /// Handles DS and follows the same structure as DP. It does not check IsInError, and
        /// without a cell argument it returns every cell's status text joined by tabs.
        /// </summary>
        private static string cellStatus(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            int cellno = -1;
            if (string.IsNullOrEmpty(valore))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
                if (!string.IsNullOrEmpty(dato))
                {
                    cellno = RemoteCommands.Instance.GetCellNo(dato);
                }
            }
            //Una sola volata
            if (current_scale != null && ScaleDevice.IsDigital(current_scale))
            {
                if (!string.IsNullOrEmpty(dato))
                {
                    if (cellno > -1 && cellno < DigitalScaleDevice.GetCellNo(current_scale))
                    {
                        return getCellsStatus(current_scale, cellno);
                    }
                }
                //Tutte le volate
                else
                {
                    StringBuilder sb = new StringBuilder();
                    List<string> volleys = DigitalScaleDevice.GetCellsWeight(current_scale);
                    for (int i = 0; i < volleys.Count; i++)
                    {
                        sb.Append(getCellsStatus(current_scale, i));

                        if (i != volleys.Count - 1)
                        {
                            sb.Append('\t');
                        }
                    }
                    return sb.ToString();
                }
            }

            return "??";
        }

        /// <summary>
        /// The hex text always comes from DigitalScaleDevice's status list at the same index. The
        /// RemoteCommands status only decides how that text is padded.
        /// </summary>
        private static string getCellsStatus(string scale, int cellno)
        {
            var status = RemoteCommands.Instance.GetCellStatus(scale, cellno);
            
            //La cella corrente è disconnessa
            string hexstr = RemoteCommands.Instance.ToHex(DigitalScaleDevice.GetCellStatus(scale)[cellno].StatusWord);
            // For an unlinked cell the text is padded with '-' to four characters, characters 2
            // and 3 are removed, and it is padded again. So "1A" becomes "1A--", and "1A2B" also
            // becomes "1A--".
            if (status != null && status.Status.Contains(DCellStatusError.CELL_NOT_LINKED))
                return hexstr.PadRight(4, '-').Remove(2, 2).PadRight(4, '-');

            // A linked cell, or a null status, is right-padded with '0', so "1A" becomes "1A00".
            // PadRight never shortens a longer string.
            return hexstr.PadRight(4, '0');
       }

        /// <summary>
        /// Handles DN. Both value and the cell argument must be empty. It returns the cell count of
        /// a digital scale as decimal text.
        /// </summary>
        private static string cellsNo(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            if (string.IsNullOrEmpty(valore) && string.IsNullOrEmpty(dato))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale))
            {
                return DigitalScaleDevice.GetCellNo(current_scale).ToString();
            }

            return "??";
        }

        /// <summary>
        /// Handles DB and takes no cell argument. The scale status word goes through
        /// RemoteCommands.Reverse before ToHex, whereas getCellsStatus converts cell words without
        /// reversing them.
        /// </summary>
        private static string scaleStatus(string dato, string bilancia, string valore)
        {
            string current_scale = null;
            if (string.IsNullOrEmpty(valore) && string.IsNullOrEmpty(dato))
            {
                current_scale = RemoteCommands.Instance.GetScale(bilancia);
            }
            if (current_scale != null && ScaleDevice.IsDigital(current_scale))
            {
                return RemoteCommands.Instance.ToHex(RemoteCommands.Instance.Reverse(DigitalScaleDevice.GetDigitalScaleStatus(current_scale).StatusWord));
            }

            return "??";
        }
    }
}
