using System;
using System.Drawing;
namespace Lornebex.Screenshot {
 public static class SelectionGeometry {
  /// <summary>
  /// Both coordinates are limited to 0 through the size inclusive, so a point may sit exactly on
  /// the right or bottom edge.
  /// </summary>
  public static Point Clamp(Point point,Size size){
   return new Point(Math.Max(0,Math.Min(size.Width,point.X)),Math.Max(0,Math.Min(size.Height,point.Y)));
  }
  /// <summary>
  /// Clamping both corners and taking min/max makes a drag in any direction give a non-negative
  /// rectangle, e.g. start (50,40) and end (10,80) give left 10, top 40, right 50, bottom 80.
  /// </summary>
  public static Rectangle Between(Point start,Point end,Size size){
   start=Clamp(start,size); end=Clamp(end,size);
   return Rectangle.FromLTRB(Math.Min(start.X,end.X),Math.Min(start.Y,end.Y),Math.Max(start.X,end.X),Math.Max(start.Y,end.Y));
  }
  /// <summary>
  /// The size never changes; the position is clamped so the rectangle stays inside.
  /// </summary>
  public static Rectangle Move(Rectangle rect,Point delta,Size size){
   return new Rectangle(Math.Max(0,Math.Min(size.Width-rect.Width,rect.X+delta.X)),Math.Max(0,Math.Min(size.Height-rect.Height,rect.Y+delta.Y)),rect.Width,rect.Height);
  }
  /// <summary>
  /// Edge bits are 1 left, 2 right, 4 top and 8 bottom; each moved edge stays in bounds and at
  /// least 2 from its opposite.
  /// </summary>
  public static Rectangle Resize(Rectangle rect,Point delta,int edges,Size size){
   int left=rect.Left,right=rect.Right,top=rect.Top,bottom=rect.Bottom;
   // For example, left 10, right 20 and delta.X 15 give left min(18,25) = 18.
   if((edges&1)!=0)left=Math.Max(0,Math.Min(right-2,left+delta.X));
   if((edges&2)!=0)right=Math.Min(size.Width,Math.Max(left+2,right+delta.X));
   if((edges&4)!=0)top=Math.Max(0,Math.Min(bottom-2,top+delta.Y));
   if((edges&8)!=0)bottom=Math.Min(size.Height,Math.Max(top+2,bottom+delta.Y));
   return Rectangle.FromLTRB(left,top,right,bottom);
  }
 }
 internal sealed class Mark {
  public string Tool; public readonly System.Collections.Generic.List<Point> Points=new System.Collections.Generic.List<Point>();
  /// <summary>
  /// Points are replaced in place, so the caller's list reference stays valid.
  /// </summary>
  public void Translate(int x,int y){ for(int i=0;i<Points.Count;i++) Points[i]=new Point(Points[i].X+x,Points[i].Y+y); }
 }
}
