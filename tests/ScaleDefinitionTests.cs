/*
 * Three test classes of ScaleDefinition are checked by building each from its text form and
 * reading its flags, its validity and, for the cell word, the text again after a bit is set.
 */
using ScaleDefinition;
using Xunit;

namespace Tests
{
    public class ScaleDefinitionTests
    {
        [Fact]
        public void CellStatusWordDecodesBitsFromTheRight()
        {
            // Bit 7 (not linked) is the first character, bit 2 (not linked, occasionally) the sixth.
            var word = new CellStatusWord8("10000100");
            // Reading from the right, the two 1 characters at positions 0 and 5 are bits 7 and 2,
            // the two flags asserted true.
            Assert.True(word.ValidValue);
            Assert.True(word[CellStatusFields.CELL_NOT_LINKED]);
            Assert.True(word[CellStatusFields.CELL_NOT_LINKED_OCCASIONALLY]);
            Assert.False(word[CellStatusFields.CELL_VOLTAGE_ERROR]);
            Assert.False(word[CellStatusFields.CELL_RESET]);
            Assert.Equal("10000100", word.StatusWord);

            // Setting a flag that is off puts a 1 in the seventh character, position 6, which is
            // bit 1, and leaves the other characters as they were.
            word.SetField(CellStatusFields.CELL_RESET);
            Assert.Equal("10000110", word.StatusWord);

            // A text is invalid if it has a character that is not 0 or 1, or if it does not have
            // exactly eight characters.
            Assert.False(new CellStatusWord8("0010x001").ValidValue);
            Assert.False(new CellStatusWord8("0101").ValidValue);
        }

        [Fact]
        public void DigitalScaleStatusDecodesSixteenBits()
        {
            // Three bits are set here, at positions 4, 11 and 14, which are bits 11, 4 and 1 read
            // from the right; they match the three flags asserted true.
            var status = new DigitalScaleStaus("0000100000010010");
            Assert.True(status.ValidValue);
            Assert.False(status.ScaleNotLinked);
            Assert.True(status.ScaleNotConfigured);
            Assert.True(status.ScaleTemperatureError);
            Assert.True(status.CellsReset);
            Assert.False(status.ScaleWarmup);

            // The first text has 15 characters, and the second has 16 but ends in '?'; both are
            // invalid.
            Assert.False(new DigitalScaleStaus("000010000001001").ValidValue);
            Assert.False(new DigitalScaleStaus("000010000001001?").ValidValue);
        }

        [Fact]
        public void TareStatusDecodesTheHexDigit()
        {
            // Hex 5 is binary 0101, so two bits are set and two of the tare flags are true; A
            // (1010) sets the other two bits.
            var tare = new TareStatus("5");
            Assert.True(tare.ValidValue);
            Assert.True(tare.AutoTareON);
            Assert.False(tare.PresetTareON);
            Assert.True(tare.PresetTare1ON);
            Assert.False(tare.PresetTare2ON);
            Assert.False(tare.TareOFF);

            Assert.True(new TareStatus("0").TareOFF);
            Assert.True(new TareStatus("A").PresetTare2ON);
            // Two hex digits are rejected, because the status is a single digit.
            Assert.False(new TareStatus("12").ValidValue);
        }
    }
}
