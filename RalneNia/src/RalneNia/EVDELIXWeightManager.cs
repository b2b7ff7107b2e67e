/*
 * Stores weighings as CRC-tagged text lines in one file per day and reads them back. Store locks
 * the named scale and copies net and tare from up to four scales into an EVDELIXWeight. It then
 * takes the record ID from EVDELIXInfo, checks EVDELIXInfo before appending the line, and updates
 * it after the write succeeds. Get and GetList ask EVDELIXInfo for the file that holds an ID or a
 * day, and parse each line with LoadFromString. Store reports the failures it checks for through
 * the returned Status rather than by throwing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using CbCommunication;
using TelriVan;
using EVDELIX;

using Resco.Controls.CommonControls;
using ScaleDefinition;
using RalneNia.ScaleDevice;

namespace RalneNia
{
    class EVDELIXWeightManager
    {
        /// <summary>
        /// Stores a weighing
        /// </summary>
        /// <param name="Scale">Scale instance name</param>
        public EVDELIXWeight Store(string Scale)
        {
            // Stays 1 for a single scale. In the summing case it becomes the number of summable
            // scales and is written as the record's Counter.
            int counter = 1;

            EVDELIXWeight values = new EVDELIXWeight();

            if (!ScaleManager.Instance.ScaleListByName.ContainsKey(Scale))
            {
                values.Status = EVDELIXWeightStatus.S_INVALID_INSTANCE_NAME;
                return values;
            }

            MetroScale scale = ScaleManager.Instance.ScaleListByName[Scale];

            // The scale must be locked before its state is read; the finally below releases the
            // lock even if reading throws.
            if (!scale.ValidWeightLock(10000, 100))
            {
                values.Status = EVDELIXWeightStatus.S_LOCK_SCALE_ERROR;
                return values;
            }

            try
            {
                // A SUM_STD scale with a sum setting records every summable scale in list order.
                // With three of them, Weight1, Weight2 and Weight3 are filled and counter ends at
                // 3.
                if (scale.Type == ScaleType.SUM_STD && !string.IsNullOrEmpty(scale.SumSetting))
                {
                    counter = 0;

                    List<string> scaleInstanceNames = EVDELIX.Scale.GetSummableScale();
                    for (int i = 0; i < scaleInstanceNames.Count; i++)
                    {
                        counter++;
                        values = storeWeighing(counter, scaleInstanceNames[i].ToString(), values);
                    }
                }
                else
                {
                    values = storeWeighing(1, Scale, values);
                }
            }
            finally
            {
                scale.WeightUnLock();
            }

            values.ID = EVDELIX.EVDELIXInfo.Instance.ID;
            values.Time = DateTime.Now;
            values.Counter = counter;

            // The CRC16 covers the record text as it stands at this point and is appended after a
            // ';', so each stored line reads "record;crc".
            uint crc = ManagedFramework.Utility.Cryptography.GetCRC16(values.ToString());

            string dataToStore = values.ToString() + ";" + crc;

            // Checked after the scale lock is released and before anything is written; on failure
            // the record is returned with G_GLOBALCHK_ERROR and no file is touched.
            if (!EVDELIX.EVDELIXInfo.Instance.CheckEVDELIXInfo(values.Time))
            {
                values.Status = EVDELIXWeightStatus.G_GLOBALCHK_ERROR;
                return values;
            }

            // One file per day, named from the weighing time in yyyy_MM_dd form with the .evdelix
            // extension. StreamWriter with append set to true creates the file if needed and adds
            // one line per weighing.
            string fileName = System.IO.Path.Combine(Path.EnvironmentInfo.Instance.EvdelixFolder, values.Time.ToString("yyyy_MM_dd") + ".evdelix");

            try
            {
                using (StreamWriter outfile = new StreamWriter(fileName, true))
                {
                    outfile.WriteLine(dataToStore);
                    outfile.Close();
                }
            }
            catch
            {
                values.Status = EVDELIXWeightStatus.S_STORE_ERROR;
                return values;
            }

            // Reached only after a successful write, which keeps EVDELIXInfo in step with the file
            // contents.
            EVDELIX.EVDELIXInfo.Instance.UpdateEVDELIXInfo(values.Time);

            values.Status = EVDELIXWeightStatus.OK;
            return values;
        }

        /// <summary>
        /// Returns G_ID_NOT_FOUND if the ID is not found. The scan stops at the first empty line, so
        /// records after a blank line are never read.
        /// </summary>
        public EVDELIXWeight Get(int id)
        {
            // The checks run in order before any line is read: no file entry gives G_INVALID_ID, a
            // missing file gives G_INVALID_PATH, and a failed file checksum gives
            // G_GLOBALCHK_ERROR.
            EVDELIXFileInfo fileInfo = EVDELIXInfo.Instance.GetFile(id);

            if(fileInfo == null)
                return new EVDELIXWeight(id, EVDELIXWeightStatus.G_INVALID_ID);

            if (!File.Exists(fileInfo.FileName))
                return new EVDELIXWeight(id, EVDELIXWeightStatus.G_INVALID_PATH);

            if (!fileInfo.ValidChecksum)
                return new EVDELIXWeight(id, EVDELIXWeightStatus.G_GLOBALCHK_ERROR);

            EVDELIXWeight value = new EVDELIXWeight(id, EVDELIXWeightStatus.G_ID_NOT_FOUND);

            using (StreamReader sr = new StreamReader(fileInfo.FileName))
            {
                string line;
                // Read the lines from the file until the end of 
                // the file or an empty line is reached.
                while (!string.IsNullOrEmpty(line = sr.ReadLine()))
                {
                    // The same object is reloaded for every line, so after the loop it holds the
                    // last parsed line. The check below replaces it when that line's ID differs
                    // from the one requested.
                    value.LoadFromString(line);

                    if (id == value.ID)
                        break;
                }
            }

            if (id != value.ID)
                value = new EVDELIXWeight(id, EVDELIXWeightStatus.G_ID_NOT_FOUND);

            return value;
        }

        /// <summary>
        /// Returns null when the file is missing or cannot be opened. Lines with status G_INVALID_VALUES or
        /// G_NUM_FIELD_ERROR are skipped. A duplicate ID throws, and in that case the reader is not closed.
        /// </summary>
        public Dictionary<int, EVDELIXWeight> GetList(DateTime day)
        {
            EVDELIXFileInfo fileInfo = EVDELIXInfo.Instance.GetFile(day);

            if (fileInfo == null)
                return null;

            if (!File.Exists(fileInfo.FileName))
                return null;

            //try to open the file
            StreamReader sr;
            try
            {
                sr = new StreamReader(fileInfo.FileName);
            }
            catch
            {
                return null;
            }

            // Keyed by record ID, with one entry for each line of the day's file that parses.
            Dictionary<int, EVDELIXWeight> list = new Dictionary<int, EVDELIXWeight>();
            
            string stringa = sr.ReadLine();
            EVDELIXWeight value;
            while (stringa != null)
            {
                value = new EVDELIXWeight();
                value.LoadFromString(stringa);
                if (value.Status != EVDELIXWeightStatus.G_NUM_FIELD_ERROR && value.Status != EVDELIXWeightStatus.G_INVALID_VALUES)
                    list.Add(value.ID, value);

                stringa = sr.ReadLine();
            }

            sr.Close();
            sr.Dispose();
            return list;
        }

        /// <summary>
        /// Copies the named scale's current net and tare into slot index 1 to 4; any other index
        /// leaves values unchanged. The same object is returned so that the caller can reassign it
        /// in a loop.
        /// </summary>
        EVDELIXWeight storeWeighing(int index, string Instance, EVDELIXWeight values)
        {
            CurrentState curState = ScaleManager.Instance.ScaleListByName[Instance].ScaleCurrentState;

            switch (index)
            {
                case 1:
                    values.Weight1 = new EVDELIXWeightInfo(Instance, curState.Net, curState.Tare);
                    break;
                case 2:
                    values.Weight2 = new EVDELIXWeightInfo(Instance, curState.Net, curState.Tare);
                    break;
                case 3:
                    values.Weight3 = new EVDELIXWeightInfo(Instance, curState.Net, curState.Tare);
                    break;
                case 4:
                    values.Weight4 = new EVDELIXWeightInfo(Instance, curState.Net, curState.Tare);
                    break;
            }

            return values;
        }
    }
}
