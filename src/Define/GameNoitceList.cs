/*
 * Holds a list of GameNotice messages as a protobuf message with a single repeated field, number
 * 1. Parser and MergeFrom(CodedInputStream) append each field-1 entry read from bytes to
 * GameNotices. WriteTo and CalculateSize walk the same list with one shared codec, so the size
 * they report matches the bytes written. Clone, Equals and GetHashCode all work off that one list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {
/// <summary>
/// 公告数据结构 公告
/// </summary>
public sealed class GameNoitceList : pb::IMessage<GameNoitceList> {
    /// <summary>
    /// Shared parser; each parse starts from a fresh empty instance made by the lambda.
    /// </summary>
    private static readonly pb::MessageParser<GameNoitceList> _parser = new pb::MessageParser<GameNoitceList>(() => new GameNoitceList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameNoitceList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken from index 15 of EntityReflection's message types, so it depends
      // on the order of that list.
      get { return EntityReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameNoitceList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameNoitceList(GameNoitceList other) : this() {
      // The copy gets its own RepeatedField from Clone, so adding to or removing from one list
      // leaves the other unchanged.
      gameNotices_ = other.gameNotices_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameNoitceList Clone() {
      return new GameNoitceList(this);
    }

    /// <summary>Field number for the "GameNotices" field.</summary>
    public const int GameNoticesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), so each notice is a length-prefixed
    /// message; GameNotice.Parser reads each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::Define.GameNotice> _repeated_gameNotices_codec
        = pb::FieldCodec.ForMessage(10, global::Define.GameNotice.Parser);
    /// <summary>
    /// Readonly and never null; callers fill it through GameNotices, which has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Define.GameNotice> gameNotices_ = new pbc::RepeatedField<global::Define.GameNotice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Define.GameNotice> GameNotices {
      get { return gameNotices_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GameNoitceList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameNoitceList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element in order, so the same notices in a different
      // order are not equal.
      if(!gameNotices_.Equals(other.gameNotices_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= gameNotices_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      gameNotices_.WriteTo(output, _repeated_gameNotices_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each notice counts one tag byte, its length varint and its body; an empty list adds 0.
      size += gameNotices_.CalculateSize(_repeated_gameNotices_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameNoitceList other) {
      if (other == null) {
        return;
      }
      // Appends the other list's notices after the existing ones; duplicates are kept and nothing
      // is replaced.
      gameNotices_.Add(other.gameNotices_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped and not stored, so WriteTo will not write it back.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of field 1 appends, so notices spread over several runs of the input
            // all end up in the list.
            gameNotices_.AddEntriesFrom(input, _repeated_gameNotices_codec);
            break;
          }
        }
      }
    }

}
}
