/*
 * Groups a repeated list of SettlementInfo entries (field 1) with a GameRound number (field 2) as
 * one protobuf message. The list is shared through a read-only property and changed in place.
 * GameRound follows proto3 rules, where 0 means unset. Parser builds an empty instance and fills
 * it through MergeFrom(CodedInputStream). Each list entry is encoded by the static codec, which
 * frames it with its own CalculateSize and WriteTo.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Texasholdem {

  public sealed class SettlementList : pb::IMessage<SettlementList> {
    private static readonly pb::MessageParser<SettlementList> _parser = new pb::MessageParser<SettlementList>(() => new SettlementList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettlementList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 19 among the message types of the EntityTexasReflection file descriptor.
      get { return global::Texasholdem.EntityTexasReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementList(SettlementList other) : this() {
      // The list is deep-cloned, so the copy's SettlementInfo entries are separate objects.
      list_ = other.list_.Clone();
      gameRound_ = other.gameRound_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementList Clone() {
      return new SettlementList(this);
    }

    /// <summary>Field number for the "List" field.</summary>
    public const int ListFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Texasholdem.SettlementInfo> _repeated_list_codec
        = pb::FieldCodec.ForMessage(10, global::Texasholdem.SettlementInfo.Parser);
    /// <summary>
    /// There is no setter. Callers fill the list through the List getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Texasholdem.SettlementInfo> list_ = new pbc::RepeatedField<global::Texasholdem.SettlementInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Texasholdem.SettlementInfo> List {
      get { return list_; }
    }

    /// <summary>Field number for the "GameRound" field.</summary>
    public const int GameRoundFieldNumber = 2;
    private int gameRound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameRound {
      get { return gameRound_; }
      set {
        gameRound_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or a foreign type becomes null through the as cast and so compares false.
      return Equals(other as SettlementList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettlementList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries are compared in order, so the same settlements in a different order are not equal.
      if(!list_.Equals(other.list_)) return false;
      if (GameRound != other.GameRound) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always included, while GameRound is mixed in only when non-zero.
      hash ^= list_.GetHashCode();
      if (GameRound != 0) hash ^= GameRound.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The list entries are written before GameRound. A reader accepts fields in any order, so
      // this order only fixes the exact bytes.
      list_.WriteTo(output, _repeated_list_codec);
      if (GameRound != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GameRound);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each entry costs one tag byte, a varint length and its own size. For example, an entry
      // with only Uid 5 is 2 bytes, so it adds 1 + 1 + 2 = 4.
      size += list_.CalculateSize(_repeated_list_codec);
      if (GameRound != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameRound);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettlementList other) {
      if (other == null) {
        return;
      }
      // List entries are appended, while GameRound is overwritten only by a non-zero value.
      list_.Add(other.list_);
      if (other.GameRound != 0) {
        GameRound = other.GameRound;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record read appends one entry.
            list_.AddEntriesFrom(input, _repeated_list_codec);
            break;
          }
          case 16: {
            // If GameRound appears more than once, the last value read wins.
            GameRound = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
