// Stand-in for the WinFormAnimation library, which the package registry here does not serve.
// Only the name that the Designer sets on the progress ring is here; nothing is animated.
namespace WinFormAnimation
{
  public enum KnownAnimationFunctions
  {
    Linear
  }
}
