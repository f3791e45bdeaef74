/*
 * Holds twenty-four 32-bit integer values for the slot machine symbols and converts them to and
 * from the Protocol Buffers binary wire format. WriteTo emits each nonzero field as a varint tag
 * followed by a varint value. CalculateSize predicts exactly how many bytes that takes, and
 * MergeFrom(CodedInputStream) reads the same tags back into the properties. The static parser
 * builds an empty instance and fills it through MergeFrom, while Clone and the copy constructor
 * duplicate every backing field. Zero is treated as absent throughout: writing, sizing, object
 * merging and hashing all skip fields whose value is 0.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Cashout {

  #region Messages
  /// <summary>
  /// 幸运角子机数据类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class LotteryInfo : pb::IMessage<LotteryInfo> {
    /// <summary>
    /// This parser is shared by every parse. The factory lambda gives MessageParser a fresh empty
    /// LotteryInfo, which the parser then fills by calling MergeFrom on the input stream, so each
    /// parse result starts with all fields at zero.
    /// </summary>
    private static readonly pb::MessageParser<LotteryInfo> _parser = new pb::MessageParser<LotteryInfo>(() => new LotteryInfo());

    #region Equals

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any object that is not a LotteryInfo, and the typed overload
      // returns false for null. Comparing with a string or another message type therefore gives
      // false rather than throwing.
      return Equals(other as LotteryInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LotteryInfo other) {
      // A null argument is never equal, and this check also keeps the field reads below from
      // dereferencing null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance returns true at once, without comparing all 24 fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one in field-number order, and the first mismatch returns
      // false. Equality therefore depends only on the 24 integer values, which are the same values
      // GetHashCode folds in.
      if (BAR50 != other.BAR50) return false;
      if (BAR100 != other.BAR100) return false;
      if (Double72 != other.Double72) return false;
      if (Double7 != other.Double7) return false;
      if (DoubleStar != other.DoubleStar) return false;
      if (Watermelon != other.Watermelon) return false;
      if (SmallBell != other.SmallBell) return false;
      if (Mango != other.Mango) return false;
      if (Orange != other.Orange) return false;
      if (Apple != other.Apple) return false;
      if (Apple2 != other.Apple2) return false;
      if (DoubleStar2 != other.DoubleStar2) return false;
      if (Watermelon2 != other.Watermelon2) return false;
      if (SmallBell2 != other.SmallBell2) return false;
      if (Mango2 != other.Mango2) return false;
      if (Orange2 != other.Orange2) return false;
      if (CatWatermelon != other.CatWatermelon) return false;
      if (CatDouble7 != other.CatDouble7) return false;
      if (CatDoubleStar != other.CatDoubleStar) return false;
      if (CatMango != other.CatMango) return false;
      if (CatOrange != other.CatOrange) return false;
      if (CatSmallBell != other.CatSmallBell) return false;
      if (CatApple != other.CatApple) return false;
      if (CatBAR100 != other.CatBAR100) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each nonzero field, and Int32.GetHashCode
      // returns the value itself. For example, BAR50 = 3 and BAR100 = 5 with all else zero gives 1
      // ^ 3 ^ 5 = 7. Skipping zero fields changes nothing, since XOR with 0 leaves the hash as it
      // is, so objects that Equals calls equal get the same hash.
      int hash = 1;
      if (BAR50 != 0) hash ^= BAR50.GetHashCode();
      if (BAR100 != 0) hash ^= BAR100.GetHashCode();
      if (Double72 != 0) hash ^= Double72.GetHashCode();
      if (Double7 != 0) hash ^= Double7.GetHashCode();
      if (DoubleStar != 0) hash ^= DoubleStar.GetHashCode();
      if (Watermelon != 0) hash ^= Watermelon.GetHashCode();
      if (SmallBell != 0) hash ^= SmallBell.GetHashCode();
      if (Mango != 0) hash ^= Mango.GetHashCode();
      if (Orange != 0) hash ^= Orange.GetHashCode();
      if (Apple != 0) hash ^= Apple.GetHashCode();
      if (Apple2 != 0) hash ^= Apple2.GetHashCode();
      if (DoubleStar2 != 0) hash ^= DoubleStar2.GetHashCode();
      if (Watermelon2 != 0) hash ^= Watermelon2.GetHashCode();
      if (SmallBell2 != 0) hash ^= SmallBell2.GetHashCode();
      if (Mango2 != 0) hash ^= Mango2.GetHashCode();
      if (Orange2 != 0) hash ^= Orange2.GetHashCode();
      if (CatWatermelon != 0) hash ^= CatWatermelon.GetHashCode();
      if (CatDouble7 != 0) hash ^= CatDouble7.GetHashCode();
      if (CatDoubleStar != 0) hash ^= CatDoubleStar.GetHashCode();
      if (CatMango != 0) hash ^= CatMango.GetHashCode();
      if (CatOrange != 0) hash ^= CatOrange.GetHashCode();
      if (CatSmallBell != 0) hash ^= CatSmallBell.GetHashCode();
      if (CatApple != 0) hash ^= CatApple.GetHashCode();
      if (CatBAR100 != 0) hash ^= CatBAR100.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the library's diagnostic formatter, for logs and the debugger
      // rather than for round-trip parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when nonzero, as a tag and then the value as a varint. The tag
      // is the field number times 8 plus wire type 0 (varint): BAR50 is field 1, so its tag is 8,
      // and BAR100 is field 2, so its tag is 16. Fields go out in ascending field-number order.
      if (BAR50 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BAR50);
      }
      if (BAR100 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BAR100);
      }
      if (Double72 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Double72);
      }
      if (Double7 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Double7);
      }
      if (DoubleStar != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DoubleStar);
      }
      if (Watermelon != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Watermelon);
      }
      if (SmallBell != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(SmallBell);
      }
      if (Mango != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Mango);
      }
      if (Orange != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Orange);
      }
      if (Apple != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Apple);
      }
      if (Apple2 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Apple2);
      }
      if (DoubleStar2 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(DoubleStar2);
      }
      if (Watermelon2 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Watermelon2);
      }
      if (SmallBell2 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(SmallBell2);
      }
      if (Mango2 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Mango2);
      }
      if (Orange2 != 0) {
        // From field 16 on, the tag no longer fits in one varint byte. 16 × 8 = 128, which as a
        // varint is the two bytes 128 (low seven bits 0 with the continuation bit set) and 1.
        // Every later field up to 24 (tag 192, written as 192, 1) likewise takes two tag bytes.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Orange2);
      }
      if (CatWatermelon != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(CatWatermelon);
      }
      if (CatDouble7 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(CatDouble7);
      }
      if (CatDoubleStar != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(CatDoubleStar);
      }
      if (CatMango != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(CatMango);
      }
      if (CatOrange != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(CatOrange);
      }
      if (CatSmallBell != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(CatSmallBell);
      }
      if (CatApple != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(CatApple);
      }
      if (CatBAR100 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(CatBAR100);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must agree byte for byte with what WriteTo emits, since callers use it to size
      // the output buffer before writing. Adding, removing or renumbering a field means changing
      // both methods together.
      int size = 0;
      if (BAR50 != 0) {
        // Each field adds one byte for the tag plus the varint length of the value. BAR50 = 300
        // needs two value bytes, so it adds 3. A negative value is sign-extended to 64 bits and
        // takes 10 bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BAR50);
      }
      if (BAR100 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BAR100);
      }
      if (Double72 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Double72);
      }
      if (Double7 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Double7);
      }
      if (DoubleStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DoubleStar);
      }
      if (Watermelon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Watermelon);
      }
      if (SmallBell != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallBell);
      }
      if (Mango != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mango);
      }
      if (Orange != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Orange);
      }
      if (Apple != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Apple);
      }
      if (Apple2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Apple2);
      }
      if (DoubleStar2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DoubleStar2);
      }
      if (Watermelon2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Watermelon2);
      }
      if (SmallBell2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SmallBell2);
      }
      if (Mango2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mango2);
      }
      if (Orange2 != 0) {
        // The constant rises to 2 here because the tags for fields 16 to 24 are two bytes long, as
        // WriteTo writes them.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Orange2);
      }
      if (CatWatermelon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatWatermelon);
      }
      if (CatDouble7 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatDouble7);
      }
      if (CatDoubleStar != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatDoubleStar);
      }
      if (CatMango != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatMango);
      }
      if (CatOrange != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatOrange);
      }
      if (CatSmallBell != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatSmallBell);
      }
      if (CatApple != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatApple);
      }
      if (CatBAR100 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CatBAR100);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LotteryInfo other) {
      // Merging from null does nothing rather than raising an error.
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite this instance, so a field that is 0 in other keeps its
      // current value here, and merging can never reset a field back to 0. For example, this.BAR50
      // = 4 merged with other.BAR50 = 0 stays 4, while other.BAR50 = 9 makes it 9.
      if (other.BAR50 != 0) {
        BAR50 = other.BAR50;
      }
      if (other.BAR100 != 0) {
        BAR100 = other.BAR100;
      }
      if (other.Double72 != 0) {
        Double72 = other.Double72;
      }
      if (other.Double7 != 0) {
        Double7 = other.Double7;
      }
      if (other.DoubleStar != 0) {
        DoubleStar = other.DoubleStar;
      }
      if (other.Watermelon != 0) {
        Watermelon = other.Watermelon;
      }
      if (other.SmallBell != 0) {
        SmallBell = other.SmallBell;
      }
      if (other.Mango != 0) {
        Mango = other.Mango;
      }
      if (other.Orange != 0) {
        Orange = other.Orange;
      }
      if (other.Apple != 0) {
        Apple = other.Apple;
      }
      if (other.Apple2 != 0) {
        Apple2 = other.Apple2;
      }
      if (other.DoubleStar2 != 0) {
        DoubleStar2 = other.DoubleStar2;
      }
      if (other.Watermelon2 != 0) {
        Watermelon2 = other.Watermelon2;
      }
      if (other.SmallBell2 != 0) {
        SmallBell2 = other.SmallBell2;
      }
      if (other.Mango2 != 0) {
        Mango2 = other.Mango2;
      }
      if (other.Orange2 != 0) {
        Orange2 = other.Orange2;
      }
      if (other.CatWatermelon != 0) {
        CatWatermelon = other.CatWatermelon;
      }
      if (other.CatDouble7 != 0) {
        CatDouble7 = other.CatDouble7;
      }
      if (other.CatDoubleStar != 0) {
        CatDoubleStar = other.CatDoubleStar;
      }
      if (other.CatMango != 0) {
        CatMango = other.CatMango;
      }
      if (other.CatOrange != 0) {
        CatOrange = other.CatOrange;
      }
      if (other.CatSmallBell != 0) {
        CatSmallBell = other.CatSmallBell;
      }
      if (other.CatApple != 0) {
        CatApple = other.CatApple;
      }
      if (other.CatBAR100 != 0) {
        CatBAR100 = other.CatBAR100;
      }
    }

    /// <summary>
    /// The method merges into the current values rather than clearing them first, so calling it on
    /// a populated instance keeps every field the input does not mention.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each nonzero tag is dispatched
      // on its full decoded value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below, such as undeclared field numbers or other wire types, are
            // skipped. Their data is discarded, since the class keeps no store for unknown fields.
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag overwrites the earlier value, so the last occurrence in the stream
            // wins. An explicit zero read here is also stored, unlike in the object-to-object
            // merge.
            BAR50 = input.ReadInt32();
            break;
          }
          case 16: {
            BAR100 = input.ReadInt32();
            break;
          }
          case 24: {
            Double72 = input.ReadInt32();
            break;
          }
          case 32: {
            Double7 = input.ReadInt32();
            break;
          }
          case 40: {
            DoubleStar = input.ReadInt32();
            break;
          }
          case 48: {
            Watermelon = input.ReadInt32();
            break;
          }
          case 56: {
            SmallBell = input.ReadInt32();
            break;
          }
          case 64: {
            Mango = input.ReadInt32();
            break;
          }
          case 72: {
            Orange = input.ReadInt32();
            break;
          }
          case 80: {
            Apple = input.ReadInt32();
            break;
          }
          case 88: {
            Apple2 = input.ReadInt32();
            break;
          }
          case 96: {
            DoubleStar2 = input.ReadInt32();
            break;
          }
          case 104: {
            Watermelon2 = input.ReadInt32();
            break;
          }
          case 112: {
            SmallBell2 = input.ReadInt32();
            break;
          }
          case 120: {
            Mango2 = input.ReadInt32();
            break;
          }
          // The case value is the decoded tag, not its bytes. The two bytes 128, 1 that WriteTo
          // emits for Orange2 decode back to the single number 128 matched here.
          case 128: {
            Orange2 = input.ReadInt32();
            break;
          }
          case 136: {
            CatWatermelon = input.ReadInt32();
            break;
          }
          case 144: {
            CatDouble7 = input.ReadInt32();
            break;
          }
          case 152: {
            CatDoubleStar = input.ReadInt32();
            break;
          }
          case 160: {
            CatMango = input.ReadInt32();
            break;
          }
          case 168: {
            CatOrange = input.ReadInt32();
            break;
          }
          case 176: {
            CatSmallBell = input.ReadInt32();
            break;
          }
          case 184: {
            CatApple = input.ReadInt32();
            break;
          }
          case 192: {
            CatBAR100 = input.ReadInt32();
            break;
          }
        }
      }
    }

    #endregion

    #region Clone

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotteryInfo Clone() {
      // Every field is an int, so the copy constructor's field-by-field assignment produces a
      // fully independent instance, and changing the clone never affects the source.
      return new LotteryInfo(this);
    }

    #region Constructors

    /// <summary>
    /// All 24 fields start at 0, the value the serializer treats as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotteryInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotteryInfo(LotteryInfo other) : this() {
      // Copies the backing fields directly, bypassing the property setters. The argument must be
      // non-null, because reading its fields would otherwise throw NullReferenceException.
      bAR50_ = other.bAR50_;
      bAR100_ = other.bAR100_;
      double72_ = other.double72_;
      double7_ = other.double7_;
      doubleStar_ = other.doubleStar_;
      watermelon_ = other.watermelon_;
      smallBell_ = other.smallBell_;
      mango_ = other.mango_;
      orange_ = other.orange_;
      apple_ = other.apple_;
      apple2_ = other.apple2_;
      doubleStar2_ = other.doubleStar2_;
      watermelon2_ = other.watermelon2_;
      smallBell2_ = other.smallBell2_;
      mango2_ = other.mango2_;
      orange2_ = other.orange2_;
      catWatermelon_ = other.catWatermelon_;
      catDouble7_ = other.catDouble7_;
      catDoubleStar_ = other.catDoubleStar_;
      catMango_ = other.catMango_;
      catOrange_ = other.catOrange_;
      catSmallBell_ = other.catSmallBell_;
      catApple_ = other.catApple_;
      catBAR100_ = other.catBAR100_;
    }
    #endregion

    /// <summary>
    /// This property is the entry point for decoding, for example
    /// LotteryInfo.Parser.ParseFrom(bytes), which uses the factory held in _parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LotteryInfo> Parser { get { return _parser; } }

    /// <summary>
    /// Index 2 selects the entry at that position in the file descriptor's message list. The
    /// reflection-based JSON formatter used by ToString reads the field names from this descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Cashout.EntityCashoutReflection.Descriptor.MessageTypes[2]; }
    }

    /// <summary>
    /// The explicit interface implementation lets code that holds only an IMessage reach the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    #endregion

    #region Properties

    /// <summary>Field number for the "BAR50" field.</summary>
    public const int BAR50FieldNumber = 1;
    /// <summary>
    /// This is the backing store for field 1. The setter accepts any int without checks, and only a
    /// nonzero value is serialized.
    /// </summary>
    private int bAR50_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BAR50 {
      get { return bAR50_; }
      set {
        bAR50_ = value;
      }
    }

    /// <summary>Field number for the "BAR100" field.</summary>
    public const int BAR100FieldNumber = 2;
    private int bAR100_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BAR100 {
      get { return bAR100_; }
      set {
        bAR100_ = value;
      }
    }

    /// <summary>Field number for the "Double72" field.</summary>
    public const int Double72FieldNumber = 3;
    private int double72_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Double72 {
      get { return double72_; }
      set {
        double72_ = value;
      }
    }

    /// <summary>Field number for the "Double7" field.</summary>
    public const int Double7FieldNumber = 4;
    private int double7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Double7 {
      get { return double7_; }
      set {
        double7_ = value;
      }
    }

    /// <summary>Field number for the "DoubleStar" field.</summary>
    public const int DoubleStarFieldNumber = 5;
    private int doubleStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DoubleStar {
      get { return doubleStar_; }
      set {
        doubleStar_ = value;
      }
    }

    /// <summary>Field number for the "Watermelon" field.</summary>
    public const int WatermelonFieldNumber = 6;
    private int watermelon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Watermelon {
      get { return watermelon_; }
      set {
        watermelon_ = value;
      }
    }

    /// <summary>Field number for the "SmallBell" field.</summary>
    public const int SmallBellFieldNumber = 7;
    private int smallBell_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallBell {
      get { return smallBell_; }
      set {
        smallBell_ = value;
      }
    }

    /// <summary>Field number for the "Mango" field.</summary>
    public const int MangoFieldNumber = 8;
    private int mango_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Mango {
      get { return mango_; }
      set {
        mango_ = value;
      }
    }

    /// <summary>Field number for the "Orange" field.</summary>
    public const int OrangeFieldNumber = 9;
    private int orange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Orange {
      get { return orange_; }
      set {
        orange_ = value;
      }
    }

    /// <summary>Field number for the "Apple" field.</summary>
    public const int AppleFieldNumber = 10;
    private int apple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Apple {
      get { return apple_; }
      set {
        apple_ = value;
      }
    }

    /// <summary>Field number for the "Apple2" field.</summary>
    public const int Apple2FieldNumber = 11;
    private int apple2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Apple2 {
      get { return apple2_; }
      set {
        apple2_ = value;
      }
    }

    /// <summary>Field number for the "DoubleStar2" field.</summary>
    public const int DoubleStar2FieldNumber = 12;
    private int doubleStar2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DoubleStar2 {
      get { return doubleStar2_; }
      set {
        doubleStar2_ = value;
      }
    }

    /// <summary>Field number for the "Watermelon2" field.</summary>
    public const int Watermelon2FieldNumber = 13;
    private int watermelon2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Watermelon2 {
      get { return watermelon2_; }
      set {
        watermelon2_ = value;
      }
    }

    /// <summary>Field number for the "SmallBell2" field.</summary>
    public const int SmallBell2FieldNumber = 14;
    private int smallBell2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SmallBell2 {
      get { return smallBell2_; }
      set {
        smallBell2_ = value;
      }
    }

    /// <summary>Field number for the "Mango2" field.</summary>
    public const int Mango2FieldNumber = 15;
    private int mango2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Mango2 {
      get { return mango2_; }
      set {
        mango2_ = value;
      }
    }

    /// <summary>Field number for the "Orange2" field.</summary>
    public const int Orange2FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two bytes, which is why CalculateSize counts 2 instead
    /// of 1 for it and for every field after it.
    /// </summary>
    private int orange2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Orange2 {
      get { return orange2_; }
      set {
        orange2_ = value;
      }
    }

    /// <summary>Field number for the "CatWatermelon" field.</summary>
    public const int CatWatermelonFieldNumber = 17;
    private int catWatermelon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatWatermelon {
      get { return catWatermelon_; }
      set {
        catWatermelon_ = value;
      }
    }

    /// <summary>Field number for the "CatDouble7" field.</summary>
    public const int CatDouble7FieldNumber = 18;
    private int catDouble7_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatDouble7 {
      get { return catDouble7_; }
      set {
        catDouble7_ = value;
      }
    }

    /// <summary>Field number for the "CatDoubleStar" field.</summary>
    public const int CatDoubleStarFieldNumber = 19;
    private int catDoubleStar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatDoubleStar {
      get { return catDoubleStar_; }
      set {
        catDoubleStar_ = value;
      }
    }

    /// <summary>Field number for the "CatMango" field.</summary>
    public const int CatMangoFieldNumber = 20;
    private int catMango_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatMango {
      get { return catMango_; }
      set {
        catMango_ = value;
      }
    }

    /// <summary>Field number for the "CatOrange" field.</summary>
    public const int CatOrangeFieldNumber = 21;
    private int catOrange_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatOrange {
      get { return catOrange_; }
      set {
        catOrange_ = value;
      }
    }

    /// <summary>Field number for the "CatSmallBell" field.</summary>
    public const int CatSmallBellFieldNumber = 22;
    private int catSmallBell_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatSmallBell {
      get { return catSmallBell_; }
      set {
        catSmallBell_ = value;
      }
    }

    /// <summary>Field number for the "CatApple" field.</summary>
    public const int CatAppleFieldNumber = 23;
    private int catApple_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatApple {
      get { return catApple_; }
      set {
        catApple_ = value;
      }
    }

    /// <summary>Field number for the "CatBAR100" field.</summary>
    public const int CatBAR100FieldNumber = 24;
    /// <summary>
    /// This is the highest field number, 24, giving tag 192. A field added after it must also be
    /// wired into Equals, GetHashCode, WriteTo, CalculateSize, both MergeFrom overloads and the
    /// copy constructor.
    /// </summary>
    private int catBAR100_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CatBAR100 {
      get { return catBAR100_; }
      set {
        catBAR100_ = value;
      }
    }

    #endregion

  }

  #endregion

}
