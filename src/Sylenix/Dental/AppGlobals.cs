/*
 * Wraps the engine's application-globals property object and casts the stored pointer back to that
 * type.
 */
namespace Sylenix.Dental
{
  public sealed partial class AppGlobals
  {
    public unsafe AppGlobals() : base(fmdental.propertyObject.getAppGlobals()) { }

    unsafe fmdental.propertyObject *appGlobals() { return (fmdental.propertyObject*)GetUnmanaged(); }
  }
}
