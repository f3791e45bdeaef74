/*
 * Carries a protobuf message with an int64 win amount (field 1), an int32 player id (field 2), an
 * int64 total amount (field 3), an int32 chair id (field 4) and a repeated int32 list of card
 * indexes (field 5). The scalar fields follow proto3 rules: zeros are not written, not merged and
 * not hashed. The list is written packed, parsed in packed or unpacked form, and appended on merge
 * rather than replaced. CalculateSize tests the same conditions as WriteTo, so the two agree on
 * size.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Classics {

  public sealed class PlayWin : pb::IMessage<PlayWin> {
    private static readonly pb::MessageParser<PlayWin> _parser = new pb::MessageParser<PlayWin>(() => new PlayWin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayWin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the descriptor's message list; it must match this message's place in the
      // schema.
      get { return global::Classics.EntityClassicsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayWin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayWin(PlayWin other) : this() {
      winCoin_ = other.winCoin_;
      playerId_ = other.playerId_;
      allCoin_ = other.allCoin_;
      playerChairId_ = other.playerChairId_;
      // The list is cloned so the copy owns its own entries; the other fields are value types and
      // are copied directly.
      maxCardIndex_ = other.maxCardIndex_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayWin Clone() {
      return new PlayWin(this);
    }

    /// <summary>Field number for the "WinCoin" field.</summary>
    public const int WinCoinFieldNumber = 1;
    private long winCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WinCoin {
      get { return winCoin_; }
      set {
        winCoin_ = value;
      }
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private int playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "AllCoin" field.</summary>
    public const int AllCoinFieldNumber = 3;
    private long allCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllCoin {
      get { return allCoin_; }
      set {
        allCoin_ = value;
      }
    }

    /// <summary>Field number for the "PlayerChairId" field.</summary>
    public const int PlayerChairIdFieldNumber = 4;
    private int playerChairId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerChairId {
      get { return playerChairId_; }
      set {
        playerChairId_ = value;
      }
    }

    /// <summary>Field number for the "MaxCardIndex" field.</summary>
    public const int MaxCardIndexFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2 (5 &lt;&lt; 3 | 2), which makes the codec write the whole
    /// list as one packed, length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxCardIndex_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> maxCardIndex_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxCardIndex {
      get { return maxCardIndex_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayWin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayWin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WinCoin != other.WinCoin) return false;
      if (PlayerId != other.PlayerId) return false;
      if (AllCoin != other.AllCoin) return false;
      if (PlayerChairId != other.PlayerChairId) return false;
      // RepeatedField equality compares the count and each entry in order, so [1, 2] and [2, 1]
      // differ.
      if(!maxCardIndex_.Equals(other.maxCardIndex_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WinCoin != 0L) hash ^= WinCoin.GetHashCode();
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (AllCoin != 0L) hash ^= AllCoin.GetHashCode();
      if (PlayerChairId != 0) hash ^= PlayerChairId.GetHashCode();
      hash ^= maxCardIndex_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WinCoin != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint (1 << 3 | 0); tags 16, 24 and 32 follow for fields 2 to 4.
        output.WriteInt64(WinCoin);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerId);
      }
      if (AllCoin != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(AllCoin);
      }
      if (PlayerChairId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PlayerChairId);
      }
      // The list goes last, after field 4, and an empty list writes nothing.
      maxCardIndex_.WriteTo(output, _repeated_maxCardIndex_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WinCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WinCoin);
      }
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (AllCoin != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllCoin);
      }
      if (PlayerChairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerChairId);
      }
      // For packed entries [3, 7] this adds 1 tag byte, 1 length byte and 2 data bytes, 4 in all;
      // an empty list adds 0.
      size += maxCardIndex_.CalculateSize(_repeated_maxCardIndex_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayWin other) {
      if (other == null) {
        return;
      }
      if (other.WinCoin != 0L) {
        WinCoin = other.WinCoin;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.AllCoin != 0L) {
        AllCoin = other.AllCoin;
      }
      if (other.PlayerChairId != 0) {
        PlayerChairId = other.PlayerChairId;
      }
      // Entries from the other message are appended: merging [4] into [1, 2] yields [1, 2, 4], and
      // duplicates are kept.
      maxCardIndex_.Add(other.maxCardIndex_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded; nothing keeps them for a later write.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of a scalar tag overwrites the earlier value.
            WinCoin = input.ReadInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadInt32();
            break;
          }
          case 24: {
            AllCoin = input.ReadInt64();
            break;
          }
          case 32: {
            PlayerChairId = input.ReadInt32();
            break;
          }
          case 42:
          // Tag 40 (5 << 3 | 0) is a single unpacked index and tag 42 is a packed block;
          // AddEntriesFrom handles both and appends to the list.
          case 40: {
            maxCardIndex_.AddEntriesFrom(input, _repeated_maxCardIndex_codec);
            break;
          }
        }
      }
    }

  }

}
