/*
 * Nests a device-type enum in RegisterInfo.Types, with Android as zero.
 */
namespace Define {

  public sealed partial class RegisterInfo {
    public static partial class Types {
      public enum DEVICE_TYPE {
        Android = 0,
      }
    }
  }

}
