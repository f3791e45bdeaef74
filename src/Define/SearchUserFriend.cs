/*
 * Carries a search request made of an int32 user id and a string search id, with protobuf copying,
 * equality, hashing, sizing, writing and parsing. SearchId starts as an empty string and its
 * setter rejects null, so the Length checks are safe from null. A zero id or an empty string is
 * treated as absent. Such a value is not written, hashed, sized or merged. The static Parser fills
 * instances through MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Define {

  public sealed class SearchUserFriend : pb::IMessage<SearchUserFriend> {
    private static readonly pb::MessageParser<SearchUserFriend> _parser = new pb::MessageParser<SearchUserFriend>(() => new SearchUserFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SearchUserFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 47 into the shared file descriptor's message list; it must line up with that list's
      // order.
      get { return global::Define.EntityReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchUserFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchUserFriend(SearchUserFriend other) : this() {
      userId_ = other.userId_;
      // Strings are immutable, so sharing the reference still gives an independent copy.
      searchId_ = other.searchId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchUserFriend Clone() {
      return new SearchUserFriend(this);
    }

    /// <summary>Field number for the "UserId" field.</summary>
    public const int UserIdFieldNumber = 1;
    private int userId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserId {
      get { return userId_; }
      set {
        userId_ = value;
      }
    }

    /// <summary>Field number for the "SearchId" field.</summary>
    public const int SearchIdFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, which the Length checks elsewhere rely on.
    /// </summary>
    private string searchId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SearchId {
      get { return searchId_; }
      set {
        // Null throws here; assign an empty string to clear the search id.
        searchId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SearchUserFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SearchUserFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UserId != other.UserId) return false;
      // String != compares contents, so separate string instances with the same text are equal.
      if (SearchId != other.SearchId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UserId != 0) hash ^= UserId.GetHashCode();
      // The string adds to the hash only when non-empty, which matches skipping it on write.
      if (SearchId.Length != 0) hash ^= SearchId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UserId != 0) {
        // Tag 8 is field 1 as a varint; a negative UserId takes 10 varint bytes.
        output.WriteRawTag(8);
        output.WriteInt32(UserId);
      }
      if (SearchId.Length != 0) {
        // Tag 18 is field 2, length-delimited: the UTF-8 byte length comes first, then the bytes.
        output.WriteRawTag(18);
        output.WriteString(SearchId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserId);
      }
      if (SearchId.Length != 0) {
        // Tag byte plus the length prefix and UTF-8 bytes. For example, "ab" gives 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SearchId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SearchUserFriend other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so an empty source SearchId keeps the current
      // one.
      if (other.UserId != 0) {
        UserId = other.UserId;
      }
      if (other.SearchId.Length != 0) {
        SearchId = other.SearchId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input. Unknown tags are skipped and
      // dropped, and a repeated tag makes the last value win.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            UserId = input.ReadInt32();
            break;
          }
          case 18: {
            SearchId = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
