/*
 * Tests the SelectionGeometry helpers and Mark.Translate against a 100 by 80 screen, checking that
 * rectangles stay inside it.
 */
using System.Drawing;
using Xunit;
namespace Lornebex.Screenshot.Tests {
 public class GeometryTests {
  static readonly Size Screen=new Size(100,80);
  [Fact] public void ClampKeepsFarEdgeAndLiftsNegatives(){
   Assert.Equal(new Point(100,80),SelectionGeometry.Clamp(new Point(100,80),Screen));
   Assert.Equal(new Point(0,80),SelectionGeometry.Clamp(new Point(-5,90),Screen));
  }
  [Fact] public void BetweenOrdersAndClampsCorners()=>
   Assert.Equal(Rectangle.FromLTRB(0,10,40,80),SelectionGeometry.Between(new Point(40,99),new Point(-3,10),Screen));
  [Fact] public void MoveStopsAtEdgesAndKeepsSize(){
   var r=new Rectangle(10,10,30,20);
   // Moving by (500,-50) stops x at 100-30=70 and y at 0, so the size stays 30 by 20.
   Assert.Equal(new Rectangle(70,0,30,20),SelectionGeometry.Move(r,new Point(500,-50),Screen));
   Assert.Equal(new Rectangle(15,13,30,20),SelectionGeometry.Move(r,new Point(5,3),Screen));
  }
  /// <summary>
  /// Flags 1, 2, 4 and 8 move the left, right, top and bottom edges; a pushed edge stops two pixels
  /// short of its opposite, so 10+45 gives 48.
  /// </summary>
  [Theory]
  [InlineData(1,45,0,48,10,50,30)]
  [InlineData(1,-20,0,0,10,50,30)]
  [InlineData(2,90,0,10,10,100,30)]
  [InlineData(4,0,25,10,28,50,30)]
  [InlineData(8,0,90,10,10,50,80)]
  public void ResizeMovesOnlyFlaggedEdges(int edges,int dx,int dy,int left,int top,int right,int bottom)=>
   Assert.Equal(Rectangle.FromLTRB(left,top,right,bottom),SelectionGeometry.Resize(Rectangle.FromLTRB(10,10,50,30),new Point(dx,dy),edges,Screen));
  [Fact] public void TranslateShiftsEveryPoint(){
   var m=new Mark(); m.Points.Add(new Point(1,2)); m.Points.Add(new Point(5,5));
   m.Translate(3,-2);
   Assert.Equal(new[]{new Point(4,0),new Point(8,3)},m.Points);
  }
 }
}
