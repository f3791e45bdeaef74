using System.Runtime.InteropServices;

/// <summary>
/// The frame header: three big-endian ushorts, data_length counting the header itself.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct EventHead {
	public ushort data_length;
	public ushort mcmd;
	public ushort scmd;
}
