/// <summary>
/// Swaps the two bytes of a 16-bit value, so 0x1234 becomes 0x3412; both methods give the same
/// result.
/// </summary>
public static class BigEndianUIntHelper
{
	public static ushort ReverseUshort (ushort value)
	{
		return (ushort)((value & 0xFF) << 8 | (value & 0xFF00) >>8);

	}

	public static ushort GetUshort (ushort value)
	{
		return (ushort)((value & 0xFF00) >>8 | (value & 0xFF) << 8);
	}
}
