/*
 * Tests the protocol rules beneath the UI jobs with xUnit: a background ReceiveThread cutting
 * frames out of chunked reads, Packet parsing of success and failure replies, send-frame building
 * per command kind, Register bit locks and payload strings, the Relay hex byte, and MonitorData
 * decoding. Tests that read Define's static queues or login set or clear them first, because that
 * state is shared between tests.
 */
using System;
using System.Linq;
using System.Threading;
using ADLib;
using Class.Data;
using Xunit;

namespace UnitedUI.Tests
{
    /// <summary>
    /// The rules under the jobs: frame cutting, packet forms, register locks and payloads, the
    /// relay byte and the monitor data.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ReceiveThreadCutsFramesAcrossReads()
        {
            // Both queues are static, so items left by another test would shift the expected
            // packet list.
            Define.RecvDataQue.Clear();
            Define.RpkQue.Clear();
            ReceiveThread rth = new ReceiveThread();
            Thread thread = new Thread(rth.DoWork);
            thread.Start();
            // The first chunk has bytes before any '$' and stops inside "$HR82#". The next chunk
            // completes that frame and carries "$ab" and "$ZZ1#", which add no packet. It then
            // stops partway through "$SR0190#".
            Define.RecvDataQue.Enqueue("noise$HR8");
            Define.RecvDataQue.Enqueue("2#$ab$LV1.03#$ZZ1#$FVV1.0020261201TSM20#$SR01");
            // Waiting for the three complete frames before sending "90#" shows that the fourth
            // frame is joined across separate reads. SpinUntil gives up after 5000 ms, and the
            // asserts then report the shortfall.
            SpinWait.SpinUntil(() => Define.RpkQue.Count >= 3, 5000);
            Define.RecvDataQue.Enqueue("90#");
            SpinWait.SpinUntil(() => Define.RpkQue.Count >= 4, 5000);
            // The worker is stopped and joined before RpkQue is copied, so it no longer writes to
            // the queue.
            rth.Stop();
            thread.Join();

            Packet[] pks = Define.RpkQue.ToArray();
            Define.RpkQue.Clear();
            Assert.Equal(new[] { PacketBase.Kinds.HwReadRelayStatus, PacketBase.Kinds.HwReadJigLibVer, PacketBase.Kinds.HwReadJigFwVer, PacketBase.Kinds.HwReadJigI2cSpeed },
                pks.Select(p => p.Kind).ToArray());
            // The relay status value 82 is applied to the global Relay, matching RelayByte, where
            // "82" sets HwVdd and HwIsNewJig.
            Assert.True(Define.GV.Relay.HwVdd && Define.GV.Relay.HwIsNewJig);
            Assert.Equal("1.03", pks[1].JigLibVer);
            // The firmware reply is split into three fixed-width fields: version, make date and
            // target IC.
            Assert.Equal(new[] { "V1.00", "20261201", "TSM20" }, new[] { pks[2].FWVersion, pks[2].FWMakeDate, pks[2].FWTargetIC });
        }

        [Fact]
        public void PacketFailureForms()
        {
            Packet read = new Packet("$TRFF#");
            Assert.True(read.IsPacket);
            // A read reply whose count field is FF, or 00 as checked below, reports RCount -1.
            Assert.Equal(-1, read.RCount);
            Assert.Equal("F", read.Succ);
            Assert.Equal(-1, new Packet("$TR00#").RCount);

            Packet written = new Packet("$TWS#");
            Assert.True(written.IsPacket);
            Assert.Equal("S", written.Succ);
            // A failed write reply carries groups of three two-character fields, which are kept in
            // order in VerifyResult.
            Packet failed = new Packet("$TWF04FF0F#");
            Assert.Equal("F", failed.Succ);
            Assert.Equal(new[] { "04", "FF", "0F" }, failed.VerifyResult);

            // The parser rejects an incomplete group, a too-short detail frame, an unknown
            // command, a missing '$' and a missing '#'.
            Assert.False(new Packet("$TWF04#").IsPacket);
            Assert.False(new Packet("$TD0501#").IsPacket);
            Assert.False(new Packet("$QQ12#").IsPacket);
            Assert.False(new Packet("TR0102FF#").IsPacket);
            Assert.False(new Packet("$TR0102FF").IsPacket);
        }

        [Fact]
        public void EveryCommandHasAFrameOfItsOwn()
        {
            // None has no frame. Distinct is needed because two names share one value, as asserted
            // below.
            PacketBase.Kinds[] kinds = Enum.GetValues(typeof(PacketBase.Kinds)).Cast<PacketBase.Kinds>()
                .Where(k => k != PacketBase.Kinds.None).Distinct().ToArray();
            string[] frames = kinds.Select(k => PacketBase.GetSendPacketString(k)).ToArray();

            Assert.Equal(frames.Length, frames.Distinct().Count());
            // Parsing each built frame must give back the kind it was built from.
            Assert.All(kinds, k => Assert.Equal(k, new Packet(PacketBase.GetSendPacketString(k)).Kind));
            Assert.Equal(PacketBase.Kinds.MonGetMonInterval, PacketBase.Kinds.MonReadMonInterval);
            // The argument is placed between the command letters and '#'.
            Assert.Equal("$TR0102#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegRead, "0102"));
            Assert.Equal("$TM1#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonTouch, true));
            Assert.Equal("$TM0#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonTouch, false));
        }

        [Fact]
        public void SetValKeepsLockedBitsOfNonAdminLogins()
        {
            Define.LoginId = Define.LoginIds.Engineer;
            Register reg = new Register();
            // For Engineer, only the low nibble of 04 takes writes. FF gives 0F, and after
            // ForceSetVal to FF, writing 00 keeps the high nibble and gives F0.
            reg.SetVal("04", "FF");
            Assert.Equal("0F", reg.GetRegisterValue("04"));
            reg.ForceSetVal("04", "FF");
            reg.SetVal("04", "00");
            Assert.Equal("F0", reg.GetRegisterValue("04"));
            // Of FF written to 29, only 18 survives.
            reg.SetVal("29", "FF");
            Assert.Equal("18", reg.GetRegisterValue("29"));
            // The count is followed by address/value pairs of four characters each.
            reg.SetVals(2, "02AA05BB");
            Assert.Equal("AA", reg.GetRegisterValue("02"));
            Assert.Equal("BB", reg.GetRegisterValue("05"));
            // A negative count with empty data must not throw.
            reg.SetVals(-1, "");

            Define.LoginId = Define.LoginIds.Admin;
            Register admin = new Register();
            admin.SetVal("04", "FF");
            Assert.Equal("FF", admin.GetRegisterValue("04"));
        }

        [Fact]
        public void RegisterPayloadsAndFileFormat()
        {
            Register reg = new Register();
            int all = reg.Registers.Count;
            // AdminOnly registers are left out of non-admin counts and write payloads.
            int user = reg.Registers.Values.Count(r => !r.AdminOnly);
            Assert.Equal(all, reg.GetRegCnt(true));
            Assert.Equal(user, reg.GetRegCnt(false));

            string read = reg.GetReadStr();
            // The count is written as two hex digits, followed by every address.
            Assert.Equal(all.ToString("X2") + string.Concat(reg.Registers.Keys), read);

            reg.ForceSetVal("02", "A5");
            string write = reg.GetWriteStr(false);
            Assert.Equal(user.ToString("X2"), write.Substring(0, 2));
            Assert.Equal(2 + user * 4, write.Length);
            Assert.Equal("02A5", write.Substring(2, 4));
            Assert.Equal(2 + all * 4, reg.GetWriteStr(true).Length);

            string[] lines = reg.GetFileSaveStr().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.Equal("ADDR:VALUE", lines[0]);
            Assert.Equal("02:A5", lines[3]);
            // The split gives a header plus one line per register, with no trailing newline, since
            // one would add an empty element.
            Assert.Equal(all + 1, lines.Length);
        }

        [Fact]
        public void RelayByte()
        {
            Relay relay = new Relay();
            relay.HwVdd = true;
            relay.HwI2c = true;
            Assert.Equal("06", relay.GetHWStr());
            relay.HwI2cEn = true;
            relay.HwReset = true;
            relay.HwIsNewJig = true;
            Assert.Equal("1E", relay.GetHWStr());

            // Set overwrites every flag from the byte. "zz" is not hex and leaves the flags as
            // they were.
            relay.Set("82");
            Assert.True(relay.HwVdd && relay.HwIsNewJig);
            Assert.False(relay.HwI2c || relay.HwI2cEn || relay.HwReset);
            relay.Set("zz");
            Assert.True(relay.HwVdd && relay.HwIsNewJig);
        }

        [Fact]
        public void MonitorDataDecodesTouchDetailsAndChannelEnables()
        {
            MonitorData md = new MonitorData();
            // In 0x010FFF, bit n enables channel n: bits 0 to 11 and 16 are set, out of 20
            // channels.
            md.SetChEnable("010FFF");
            Assert.Equal(Enumerable.Range(0, 20).Select(ch => ch < 12 || ch == 16), md.ChEnabled);

            // Each channel takes two bits, low bits first. 0x1B is 00 01 10 11, giving channels 0
            // to 3 the values 3, 2, 1 and 0. The last byte, C0, gives 3 to channel 19.
            md.SetTouch("1B000000C0");
            Assert.Equal(new byte[] { 3, 2, 1, 0, 0 }, md.Channel.Take(5).Select(c => c.Touch));
            Assert.Equal(3, md.Channel[19].Touch);

            // The frame gives channel 03, 0BB8 = 3000 and 0BC2 = 3010, then 78, which is expected
            // to yield 6.0 percent.
            md.SetDetails(new Packet("$TD030BB80BC278#"));
            Assert.Equal(3000, md.Channel[3].SenCount);
            Assert.Equal(3010, md.Channel[3].RefCount);
            Assert.Equal(6.0, md.Channel[3].Percent, 3);
            // A new frame for the same channel replaces its values. Here the reference count and
            // percent are expected to be zero.
            md.SetDetails(new Packet("$TD0300140BC278#"));
            Assert.Equal(0, md.Channel[3].RefCount);
            Assert.Equal(0, md.Channel[3].Percent);
        }
    }
}
