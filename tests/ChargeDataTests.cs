/*
 * Checks the static ChargeData state and the shape of Firmware_Struct.
 */
using System;
using Xunit;

namespace ChargeMaster3
{
    public class ChargeDataTests
    {
        [Fact]
        public void SharedStateHasTwoSeparateChannelsAndItsDefaults()
        {
            // Because ChargeData is static, these default checks only hold if nothing else in the
            // process has changed it before this test.
            Assert.Equal(1, ChargeData.sendCmdStatus);
            Assert.Equal(100, ChargeData.MaxPower);
            Assert.Equal("", ChargeData.update_ok_version);
            Assert.False(ChargeData.bcharge[0] || ChargeData.bcharge[1] || ChargeData.waitAck || ChargeData.updating);
            Assert.Equal(new[] { 2, 8 }, new[] { ChargeData.vCell.GetLength(0), ChargeData.vCell.GetLength(1) });
            Assert.Equal(7, ChargeData.advCutV.Length);
            Assert.Equal(7, ChargeData.advEndV.Length);

            ChargeData.Cur[0] = 1500;
            ChargeData.Cur[1] = 800;
            ChargeData.vCell[1, 7] = 4200;
            Assert.Equal(1500, ChargeData.Cur[0]);
            Assert.Equal(800, ChargeData.Cur[1]);
            // A value written on channel 1 must not show up on channel 0, so each channel has its
            // own row.
            Assert.Equal(0, ChargeData.vCell[0, 7]);
            // Index 2 throws on both arrays, so only channels 0 and 1 exist.
            Assert.Throws<IndexOutOfRangeException>(() => ChargeData.Cur[2] = 1);
            Assert.Throws<IndexOutOfRangeException>(() => ChargeData.vCell[2, 0] = 1);
        }

        [Fact]
        public void FirmwareFieldsAreStringsThatStartNull()
        {
            Firmware_Struct fw = new Firmware_Struct();
            // GetFields with no flags returns public fields, so each public field must be a string
            // that is null on a new instance.
            foreach (var field in typeof(Firmware_Struct).GetFields())
            {
                Assert.Equal(typeof(string), field.FieldType);
                Assert.Null(field.GetValue(fw));
            }
            // The field count is fixed at ten, so adding or removing a field fails this test.
            Assert.Equal(10, typeof(Firmware_Struct).GetFields().Length);
        }
    }
}
