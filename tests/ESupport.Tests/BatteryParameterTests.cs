/*
 * Feeds hand-built replies into v3 battery parameters through FullResponse and checks the text or
 * value they decode to. Each reply starts with 0 and the response code the parameter expects. Most
 * replies then carry two letters, the value bytes and any unit letters. The last two tests show
 * that a wrong code or a short reply becomes a read error.
 */
using System.Collections.Generic;
using RENSALIN.ESupport.Diagnose.Logic.Data.v3;
using Xunit;

namespace ESupport.Tests
{
    // Decoding of the battery's byte replies (BatteryParameter.FullResponse) with the v3 masks.
    public class BatteryParameterTests
    {
        /// <summary>
        /// Turns the int and char arguments into the List&lt;int&gt; that FullResponse takes; chars
        /// go in as their character codes.
        /// </summary>
        static List<int> Bytes(params int[] bytes) { return new List<int>(bytes); }

        [Fact]
        public void HighAndLowByteMakeTheValueAndUnitLettersTheUnit()
        {
            var bp = new v3BatteryData().RemainingCapacity;
            // 0x21 and 0xC4, high byte first, give 0x21C4 = 8644, and the trailing letters become
            // the unit.
            bp.FullResponse = Bytes(0, 29, 'R', 'C', 0x21, 0xC4, 'm', 'A', 'h');
            Assert.Equal("8644 mAh", bp.ToValueString());
        }

        [Fact]
        public void SingleDecimalByteKeepsTheDefaultUnit()
        {
            var bp = new v3BatteryData().StateOfHealth;
            bp.FullResponse = Bytes(0, 31, 94);
            Assert.Equal("94 %", bp.ToValueString());
        }

        [Fact]
        public void BinaryDateGivesDayMonthYear()
        {
            var bp = new v3BatteryData().ManufactureDate;
            bp.FullResponse = Bytes(0, 73, 'M', 'D', 0x2A, 0x8F);
            Assert.Equal("15-04-2021", bp.Value);
        }

        [Fact]
        public void SignedIntKeepsTheSign()
        {
            var bp = new v3BatteryData().Current;
            bp.FullResponse = Bytes(0, 97, 'C', 'U', 0x00, 0x78);
            Assert.Equal("120 mA", bp.ToValueString());
            // 0xFF87 is the bitwise complement of 0x0078 (120), and it is expected to read back as
            // -120 mA.
            bp.FullResponse = Bytes(0, 97, 'C', 'U', 0xFF, 0x87);
            Assert.Equal("-120 mA", bp.ToValueString());
        }

        [Fact]
        public void TemperaturesAreReadInTenths()
        {
            var bp = new v3BatteryData().TemperatureFET;
            // 0x00FD is 253, shown as 25.3; the expected text uses ToString so it has the current
            // culture's decimal separator.
            bp.FullResponse = Bytes(0, 129, 'T', 'F', 0x00, 0xFD);
            Assert.Equal(25.3.ToString(), bp.Value);
        }

        [Fact]
        public void ValueLettersMakeAText()
        {
            var bp = new v3BatteryData().FirmwareVersion;
            bp.FullResponse = Bytes(0, 75, 'F', 'W', 'V', '2', '.', '1', '3');
            Assert.Equal("V2.13", bp.Value);
        }

        [Fact]
        public void StatusRegisterBitsAreReadFromTheRight()
        {
            var accu = new v3BatteryData();
            // 0x00C0 sets bits 0x80 and 0x40, the 8th and 7th counted from 1 at the right, so
            // Value7 and Value8 are set while Value1 and Value9 stay clear.
            accu.BatteryStatusRegister.FullResponse = Bytes(0, 83, 'B', 'S', 0x00, 0xC0);
            BatteryStatusRegister register = accu.GetBatteryStatusRegister();
            Assert.True(register.Value7 && register.Value8);
            Assert.False(register.Value1 || register.Value9);
        }

        [Fact]
        public void LearningModeIsReadAsANumber()
        {
            var accu = new v3BatteryData();
            accu.QueryLearningMode.FullResponse = Bytes(0, 85, 'L', 'M', 0x00, 0x02);
            Assert.Equal(QueryLearningModeBits.LernenLauft, accu.GetQueryLearningModeBit());
        }

        [Fact]
        public void WrongResponseCodeIsAReadError()
        {
            var bp = new v3BatteryData().RemainingCapacity;
            // RemainingCapacity expects code 29 as above; 31 here turns the whole reply into an
            // error.
            bp.FullResponse = Bytes(0, 31, 'R', 'C', 0x21, 0xC4, 'm', 'A', 'h');
            Assert.True(bp.HasReadEror());
            Assert.Equal("{Error}", bp.Value);
        }

        [Fact]
        public void WrongLengthIsAReadError()
        {
            var bp = new v3BatteryData().RemainingCapacity;
            // The reply ends after one value byte, which is shorter than the form decoded in the
            // first test.
            bp.FullResponse = Bytes(0, 29, 'R', 'C', 0x21);
            Assert.True(bp.HasReadEror());
            Assert.Equal("{Error}", bp.Value);
        }
    }
}
