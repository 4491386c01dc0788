/*
 * Checks that the native player constants keep their stated relations, and that swfinfo maps
 * eleven consecutive 32-bit values onto its fields in declared order.
 */
using System.Runtime.InteropServices;
using Xunit;
using static daltavik.Utility.XSwfPlayerDef.NativeConstants;

namespace daltavik.Utility
{
    public class XSwfPlayerDefTests
    {
        [Fact]
        public void ConstantsRelateAsCommented()
        {
            Assert.Equal(SWF_STRAM_BASE + 1, SWF_STREAM_BEGIN);
            Assert.Equal(SWF_STRAM_BASE + 2, SWF_STREAM_DATA);
            Assert.Equal(SWF_STRAM_BASE + 3, SWF_STREAM_END);
            Assert.InRange(VIEW_VIDEO_BUFFERS, 1, MAX_VIDEO_BUFFERS);
            Assert.Equal(1024 * 1024, MAX_AUDIO_BUFFER);
        }

        [Fact]
        public void SwfInfoReadsFieldsInDeclaredOrder()
        {
            var v = new uint[11];
            // Since 65537 is 0x10001, k=0 gives 0x00010001 and k=1 gives 0x00020002, so each field
            // gets a distinct value.
            for (uint k = 0; k < 11; k++) v[k] = 65537 * (k + 1);
            // Pinning keeps the array from moving while PtrToStructure copies from its address.
            var h = GCHandle.Alloc(v, GCHandleType.Pinned);
            var i = Marshal.PtrToStructure<XSwfPlayerDef.swfinfo>(h.AddrOfPinnedObject());
            h.Free();
            Assert.Equal(v, new[] { i.Version, i.FileLength, i.FrameXmin, i.FrameXmax, i.FrameYmin, i.FrameYmax,
                i.FrameRate, i.FrameRateRemainder, i.FrameCount, i.BkColor, i.Encrypted });
            // Eleven 4-byte fields make 44 bytes, so the structure has no padding.
            Assert.Equal(44, Marshal.SizeOf<XSwfPlayerDef.swfinfo>());
        }
    }
}
