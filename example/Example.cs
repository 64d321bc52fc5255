/*
 * Drags out a selection on a 1920 by 1080 screen, then moves it and resizes it, printing the
 * rectangle after each step.
 */
#:project ../src/Lornebex.Screenshot.csproj
using System.Drawing;
using Lornebex.Screenshot;
var screen=new Size(1920,1080);
var selection=SelectionGeometry.Between(new Point(800,600),new Point(200,100),screen);
System.Console.WriteLine($"drag:   {selection}");
selection=SelectionGeometry.Move(selection,new Point(2000,0),screen);
System.Console.WriteLine($"move:   {selection}");
// 1|8 picks the left and bottom edges, so left moves by -100 and bottom by +50.
selection=SelectionGeometry.Resize(selection,new Point(-100,50),1|8,screen);
System.Console.WriteLine($"resize: {selection}");
