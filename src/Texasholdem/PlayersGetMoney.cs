/*
 * Holds one repeated field of GetMoneyInfo messages and moves it to and from the protobuf wire
 * format. Parser creates an empty instance and passes the stream to MergeFrom(CodedInputStream).
 * Writing uses CalculateSize for the length and WriteTo for the bytes. Both use the same static
 * codec, so the tag and the element parser stay in step. The list is the only state: it is created
 * once per instance, changed in place and never reassigned.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class PlayersGetMoney : pb::IMessage<PlayersGetMoney> {
    private static readonly pb::MessageParser<PlayersGetMoney> _parser = new pb::MessageParser<PlayersGetMoney>(() => new PlayersGetMoney());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayersGetMoney> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is read on each access from the file descriptor held by
      // EntityTexasReflection, at position 16 of its message types.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayersGetMoney() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayersGetMoney(PlayersGetMoney other) : this() {
      // RepeatedField.Clone deep-copies message elements, so editing an entry of the copy leaves
      // the original's entries unchanged.
      moneyInfo_ = other.moneyInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayersGetMoney Clone() {
      return new PlayersGetMoney(this);
    }

    /// <summary>Field number for the "MoneyInfo" field.</summary>
    public const int MoneyInfoFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Texasholdem.GetMoneyInfo> _repeated_moneyInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Texasholdem.GetMoneyInfo.Parser);
    /// <summary>
    /// There is no setter, so callers fill the message through the MoneyInfo getter with Add or
    /// Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::Texasholdem.GetMoneyInfo> moneyInfo_ = new pbc::RepeatedField<global::Texasholdem.GetMoneyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.GetMoneyInfo> MoneyInfo {
      get { return moneyInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the as cast and so compares
      // false.
      return Equals(other as PlayersGetMoney);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayersGetMoney other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count and equal entries in the same order.
      if(!moneyInfo_.Equals(other.moneyInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always folded in, even for an empty list.
      hash ^= moneyInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      moneyInfo_.WriteTo(output, _repeated_moneyInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += moneyInfo_.CalculateSize(_repeated_moneyInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayersGetMoney other) {
      if (other == null) {
        return;
      }
      // Entries are appended, not replaced: merging two entries into a message holding three
      // leaves five.
      moneyInfo_.Add(other.moneyInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with any other tag are skipped and not kept, so they are lost on
            // re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 in the stream appends one entry.
            moneyInfo_.AddEntriesFrom(input, _repeated_moneyInfo_codec);
            break;
          }
        }
      }
    }

  }

}
