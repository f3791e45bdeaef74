/*
 * Protocol Buffers message wrapping a repeated list of SettlementInfo rows as field 1. Decoding
 * goes through MergeFrom(CodedInputStream), which appends each length-delimited row using the
 * static codec. WriteTo and CalculateSize share that codec, so the computed size matches the
 * written bytes. The list is created once and exposed read-only by reference through List, so it
 * is filled by adding to it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {

  public sealed class SettlementList : pb::IMessage<SettlementList> {
    private static readonly pb::MessageParser<SettlementList> _parser = new pb::MessageParser<SettlementList>(() => new SettlementList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettlementList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 ties this type to its entry in the file-level descriptor list, so it depends on
      // the order of message types there.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[19]; }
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
      // The clone gets its own list, so changing the list on either message leaves the other's
      // list unchanged.
      list_ = other.list_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettlementList Clone() {
      return new SettlementList(this);
    }

    /// <summary>Field number for the "List" field.</summary>
    public const int ListFieldNumber = 1;
    /// <summary>
    /// Tag 10 equals (1 &lt;&lt; 3) | 2: field 1 with length-delimited wire type, which carries
    /// each SettlementInfo as an embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Classics.SettlementInfo> _repeated_list_codec
        = pb::FieldCodec.ForMessage(10, global::Classics.SettlementInfo.Parser);
    private readonly pbc::RepeatedField<global::Classics.SettlementInfo> list_ = new pbc::RepeatedField<global::Classics.SettlementInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Classics.SettlementInfo> List {
      get { return list_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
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
      // Lists are equal only with the same count and pairwise-equal rows in the same order.
      if(!list_.Equals(other.list_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= list_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      list_.WriteTo(output, _repeated_list_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += list_.CalculateSize(_repeated_list_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettlementList other) {
      if (other == null) {
        return;
      }
      // Rows from other are appended after the existing ones; nothing is deduplicated or replaced.
      list_.Add(other.list_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped, so only rows are kept from the stream.
            input.SkipLastField();
            break;
          case 10: {
            // Every tag 10 appends rows, so a list split across several chunks ends up as one
            // combined list.
            list_.AddEntriesFrom(input, _repeated_list_codec);
            break;
          }
        }
      }
    }

  }

}
