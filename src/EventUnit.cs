/// <summary>
/// Holds one message: its EventHead header and payload bytes.
/// </summary>
public class EventUnit {
	public EventHead head;
	public byte[] data;

	public EventUnit () {
	}
}
