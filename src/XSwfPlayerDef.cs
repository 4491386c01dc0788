/*
 * Supplies fixed player constants and one plain struct of header values; it has no methods.
 */
using System;

namespace daltavik.Utility
{
    public static class XSwfPlayerDef
    {
        public class NativeConstants
        {
            public const int VIEW_VIDEO_BUFFERS = 3;
            public const int MAX_VIDEO_BUFFERS	= 16;
            public const int MAX_AUDIO_BUFFER	= 1048576;

            /// <summary>
            /// The stream values run consecutively from the base 128: BEGIN, DATA and END are base
            /// plus one, two and three.
            /// </summary>
            public const int SWF_STRAM_BASE			= 128;
            public const int SWF_STREAM_BEGIN		= 129;
            public const int SWF_STREAM_DATA		= 130;
            public const int SWF_STREAM_END			= 131;

            /// <summary>
            /// These strings hold C and C++ source text, not values that C# evaluates.
            /// </summary>
            public const string EXPORT	= "\"(type) extern \"C\" type\"";
	        public const string GCONTEXT	= "HDC";
	        public const string SHARE_ALIGNED = "__declspec(align(16))";
        }


        /// <summary>
        /// Every field is a UInt32 and, as a C# struct, is laid out sequentially in declared order.
        /// </summary>
        public struct swfinfo
        {
            public UInt32 Version;
            public UInt32 FileLength;
            public UInt32 FrameXmin;
            public UInt32 FrameXmax;
            public UInt32 FrameYmin;
            public UInt32 FrameYmax;
            public UInt32 FrameRate;
            public UInt32 FrameRateRemainder;
            public UInt32 FrameCount;
            public UInt32 BkColor;

            public UInt32 Encrypted;
        }


    }
}
