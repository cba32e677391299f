/*
 * Declares a flags enum of compatibility bits. Each member is a distinct power of two, so values
 * combine with bitwise OR and are tested with AND.
 */
namespace Cytaria.Contents
{
  [System.Flags]
  public enum Compatibility : uint
  {
    None = 0x00000000,       // 0000 0000 0000 0000 0000 0000 0000 0000
    Xdcam = 0x00000001,      // 0000 0000 0000 0000 0000 0000 0000 0001
    P2 = 0x00000002,         // 0000 0000 0000 0000 0000 0000 0000 0010
    Xavc = 0x00000004,       // 0000 0000 0000 0000 0000 0000 0000 0100
    XavcS = 0x00000008,      // 0000 0000 0000 0000 0000 0000 0000 1000
  }
}
