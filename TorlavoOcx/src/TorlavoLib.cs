namespace TorlavoLib
{
  /// <summary>
  /// This product's own type library, of which these files use only a contour, passed to
  /// _DMapCtl.DrawInContourExtents, and the label position SetLabel takes. The code gives neither
  /// an IID nor the enum's values.
  /// </summary>
  public interface Contour
  {
  }

  public enum eLabelPosition
  {
  }
}
