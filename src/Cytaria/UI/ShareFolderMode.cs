/*
 * An off/on setting whose values are fixed at 0 and 1.
 */
namespace Cytaria.UI {
  public enum ShareFolderMode {

    Off  = 0,

    On   = 1,
  }
}
