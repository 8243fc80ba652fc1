/*
 * Builds the WPF polygon used to draw a framing member, picking its fill and outline from the
 * global steel-tool mode. Selection state only changes the stroke and fill, never the point list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel.Controller
{
    public static class PolygonGenerator
    {
        public static Polygon GenrateStandartPolygon(bool isSelected = false)
        {
            Polygon polygon = new Polygon
            {
                StrokeThickness = 1,
                Stroke = Brushes.Black
            };

            // The mode fill is set first so that the selection block below can override it.
            if (GLOBAL_STATE.IsSteelTool())
            {
                polygon.Fill = Brushes.LightGray;
            }
            else
            {
                polygon.Fill = Brushes.BurlyWood;
            }

            // A selected shape always gets a thicker stroke and a SteelBlue fill, whatever the
            // tool mode.
            if (isSelected)
            {
                polygon.StrokeThickness = 2;
                polygon.Stroke = Brushes.Black;
                polygon.Fill = Brushes.SteelBlue;
            }

            polygon.Points = new PointCollection(GetStandartPolygonPoints());
            return polygon;
        }

        /// <summary>
        /// Each call returns a new list, so callers can change it without affecting other polygons.
        /// </summary>
        public static List<Point> GetStandartPolygonPoints()
        {
            if (GLOBAL_STATE.IsSteelTool())
            {
                // Twelve points trace a C-shaped outline 50 wide and 200 tall with a 10-unit wall,
                // open on the right between y 60 and 160.
                return new List<Point>()
            {
                new Point(10,10),
                new Point(10,210),
                new Point(60,210),
                new Point(60, 160),
                new Point(50,160),
                new Point(50,200),
                new Point(20,200),
                new Point(20,20),
                new Point(50,20),
                new Point(50,60),
                new Point(60, 60),
                new Point(60, 10),
            };
            }
            else
            {
                // Eight points trace a 50 by 200 rectangle with a notch 10 deep cut into its right
                // side between y 80 and 140.
                return new List<Point>()
            {
                new Point(10,10),
                new Point(10,210),
                new Point(60,210),
                new Point(60,140),
                new Point(50,140),
                new Point(50,80),
                new Point(60,80),
                new Point(60,10),
            };
            }
        }
    }
}
