#:project ../src/XSwfPlayerDef.csproj
// Plays the native player: writes the numbers given into a swfinfo block in unmanaged memory, then reads it.
using System.Runtime.InteropServices;
using daltavik.Utility;
using static daltavik.Utility.XSwfPlayerDef.NativeConstants;

int size = Marshal.SizeOf<XSwfPlayerDef.swfinfo>();
IntPtr block = Marshal.AllocHGlobal(size);
for (int k = 0; k < size / 4; k++)
    Marshal.WriteInt32(block, k * 4, k < args.Length ? (int)uint.Parse(args[k]) : 0);
object info = Marshal.PtrToStructure<XSwfPlayerDef.swfinfo>(block);
Marshal.FreeHGlobal(block);
foreach (var f in typeof(XSwfPlayerDef.swfinfo).GetFields())
    Console.WriteLine($"{f.Name} = {f.GetValue(info)}");
Console.WriteLine($"video buffers {VIEW_VIDEO_BUFFERS} of {MAX_VIDEO_BUFFERS}, audio buffer {MAX_AUDIO_BUFFER}");
Console.WriteLine($"stream codes {SWF_STREAM_BEGIN} {SWF_STREAM_DATA} {SWF_STREAM_END}");
