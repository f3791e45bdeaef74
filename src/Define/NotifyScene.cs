/*
 * Encodes two int32 values, a timeout and a line number, as protobuf varint fields 1 and 2.
 * WriteTo and CalculateSize skip zero values the same way, and Parser decodes by merging input
 * into a blank instance. Because zeros are never sent, a decoded value of 0 cannot be told apart
 * from an absent field.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class NotifyScene : pb::IMessage<NotifyScene> {
    private static readonly pb::MessageParser<NotifyScene> _parser = new pb::MessageParser<NotifyScene>(() => new NotifyScene());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyScene> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 35 in EntityReflection's message type list; reordering that list would break this
      // lookup.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyScene() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyScene(NotifyScene other) : this() {
      // Copies both ints, so the clone shares no state with the source.
      timeout_ = other.timeout_;
      lineNumber_ = other.lineNumber_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyScene Clone() {
      return new NotifyScene(this);
    }

    /// <summary>Field number for the "Timeout" field.</summary>
    public const int TimeoutFieldNumber = 1;
    private int timeout_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Timeout {
      get { return timeout_; }
      set {
        timeout_ = value;
      }
    }

    /// <summary>Field number for the "LineNumber" field.</summary>
    public const int LineNumberFieldNumber = 2;
    private int lineNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LineNumber {
      get { return lineNumber_; }
      set {
        lineNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyScene);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyScene other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Timeout != other.Timeout) return false;
      if (LineNumber != other.LineNumber) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An int hashes to itself, so Timeout 5 with LineNumber 5 XORs 5 twice and the hash falls
      // back to 1, like an empty message. Equals still tells the two apart.
      if (Timeout != 0) hash ^= Timeout.GetHashCode();
      if (LineNumber != 0) hash ^= LineNumber.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Timeout != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Timeout);
      }
      if (LineNumber != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(LineNumber);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, Timeout 30 and LineNumber 2 each take a one-byte tag and a one-byte varint, 4
      // bytes in all. A negative value takes 11 bytes.
      if (Timeout != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Timeout);
      }
      if (LineNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LineNumber);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyScene other) {
      if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so merging a message with Timeout 0 keeps the
      // current timeout.
      if (other.Timeout != 0) {
        Timeout = other.Timeout;
      }
      if (other.LineNumber != 0) {
        LineNumber = other.LineNumber;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Tags 8 and 16 are the only ones read; anything else is skipped.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Timeout = input.ReadInt32();
            break;
          }
          case 16: {
            // A field seen twice keeps its last value.
            LineNumber = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
