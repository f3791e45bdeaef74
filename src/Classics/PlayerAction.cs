/*
 * Carries an int32 action code (field 1) and an int64 bet amount (field 2) as a protobuf message,
 * with parsing, writing, size calculation, cloning, merging and value equality. Both fields are
 * left out of the output and ignored by merge when zero, so on the wire an action code of 0 cannot
 * be told apart from an unset one. The action code is a plain int, so any value the stream carries
 * is accepted without a range check.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {

  public sealed class PlayerAction : pb::IMessage<PlayerAction> {
    private static readonly pb::MessageParser<PlayerAction> _parser = new pb::MessageParser<PlayerAction>(() => new PlayerAction());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerAction> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the descriptor's message list; it must match this message's place in the
      // schema.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerAction() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerAction(PlayerAction other) : this() {
      actionType_ = other.actionType_;
      betCoin_ = other.betCoin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerAction Clone() {
      return new PlayerAction(this);
    }

    /// <summary>Field number for the "ActionType" field.</summary>
    public const int ActionTypeFieldNumber = 1;
    /// <summary>
    /// Stored as a raw int32; nothing here checks it against a set of allowed codes.
    /// </summary>
    private int actionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionType {
      get { return actionType_; }
      set {
        actionType_ = value;
      }
    }

    /// <summary>Field number for the "BetCoin" field.</summary>
    public const int BetCoinFieldNumber = 2;
    private long betCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BetCoin {
      get { return betCoin_; }
      set {
        betCoin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerAction);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerAction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActionType != other.ActionType) return false;
      if (BetCoin != other.BetCoin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActionType != 0) hash ^= ActionType.GetHashCode();
      // BetCoin is hashed through long.GetHashCode, which folds 64 bits into 32.
      if (BetCoin != 0L) hash ^= BetCoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActionType != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint; a negative action code would take ten bytes after it.
        output.WriteInt32(ActionType);
      }
      if (BetCoin != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BetCoin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionType);
      }
      if (BetCoin != 0L) {
        // For a BetCoin of 50 this adds 1 tag byte and 1 varint byte, 2 in all; zero adds nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BetCoin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerAction other) {
      if (other == null) {
        return;
      }
      if (other.ActionType != 0) {
        ActionType = other.ActionType;
      }
      // Merging a zero bet keeps the current amount; set BetCoin directly to clear it.
      if (other.BetCoin != 0L) {
        BetCoin = other.BetCoin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and dropped; the loop ends when ReadTag returns 0 at
            // the end of input.
            input.SkipLastField();
            break;
          case 8: {
            ActionType = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint, read as int64.
          case 16: {
            BetCoin = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}
