/*
 * Enumerations for nine-point placement and four font style combinations.
 */
namespace GraphWPF {
  public enum Alignment {LeftTop, CenterTop, RightTop, LeftCenter, Center, RightCenter, LeftBottom, CenterBottom, RightBottom}
  public enum FontStyle {Normal, Bold, Italic, BoldItalic}
}
