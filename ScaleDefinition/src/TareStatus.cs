/*
 * Decodes a single hex digit of tare status into flags once, in the constructor, and exposes them
 * read-only alongside the original string.
 */
namespace ScaleDefinition
{
    public class TareStatus
    {
        private bool pAutoTareON;
        private bool pPresetTareON;
        private bool pPresetTare1ON;
        private bool pPresetTare2ON;
        private bool pTareOFF;
        private bool pValidValue;
        private string pStatusWord;

        public bool ValidValue
        {
            get
            {
                return this.pValidValue;
            }
        }

        public string StatusWord
        {
            get
            {
                return this.pStatusWord;
            }
        }

        public bool AutoTareON
        {
            get
            {
                return this.pAutoTareON;
            }
        }

        public bool PresetTareON
        {
            get
            {
                return this.pPresetTareON;
            }
        }

        public bool PresetTare1ON
        {
            get
            {
                return this.pPresetTare1ON;
            }
        }

        public bool PresetTare2ON
        {
            get
            {
                return this.pPresetTare2ON;
            }
        }

        public bool TareOFF
        {
            get
            {
                return this.pTareOFF;
            }
        }

        public TareStatus(string statusSTR)
        {
            this.pValidValue = true;
            // Stored as given, even when rejected, so StatusWord returns the raw input.
            this.pStatusWord = statusSTR;
            // Only a one-character string is decoded; null, empty or longer input keeps ValidValue
            // false and leaves every flag at its default false, including TareOFF.
            if (!string.IsNullOrEmpty(statusSTR) && statusSTR.Length == 1)
            {
                byte byteStatus;
                // A hex digit gives 0 to 15, so only the four masks below can be set; a non-hex
                // character such as 'G' makes byte.Parse throw FormatException instead of clearing
                // ValidValue.
                byteStatus = byte.Parse(statusSTR, System.Globalization.NumberStyles.AllowHexSpecifier);
                // TareOFF means no bit is set: "0" sets only TareOFF, while "A" (0x0A) sets
                // PresetTareON and PresetTare2ON and leaves the others false.
                if (byteStatus == 0)
                    this.pTareOFF = true;
                else
                    this.pTareOFF = false;
                if ((byteStatus & 0x01) != 0)
                    this.pAutoTareON = true;
                else
                    this.pAutoTareON = false;
                if ((byteStatus & 0x02) != 0)
                    this.pPresetTareON = true;
                else
                    this.pPresetTareON = false;
                if ((byteStatus & 0x04) != 0)
                    this.pPresetTare1ON = true;
                else
                    this.pPresetTare1ON = false;
                if ((byteStatus & 0x08) != 0)
                    this.pPresetTare2ON = true;
                else
                    this.pPresetTare2ON = false;
            }
            else
                this.pValidValue = false;
        }
    }
}
