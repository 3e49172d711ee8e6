/*
 * Hands out colors that are not currently in use from one shared instance. GetUniqueColor scans 22
 * strong colors, then 90 weaker ones, in their listed order, and records each color it returns in
 * _usedColorList. MarkAsAvailabe takes a color off that record so a later call can return it
 * again. Once every listed color is in use, it falls back to random colors that are neither
 * recorded nor checked against earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Picolario_Log_Viewer.Util
{
    public class UniqueColorProvider
    {
        /// <summary>
        /// Created by a static initializer before the Random fields below are assigned, which works
        /// only because the constructor fills the lists and never touches those fields.
        /// </summary>
        private static UniqueColorProvider _instance = new UniqueColorProvider();

        /// <summary>
        /// Fixed seeds make the fallback color sequence the same on every run, with each channel
        /// drawn from its own seeded generator.
        /// </summary>
        private static readonly Random _random1 = new Random(1);
        private static readonly Random _random2 = new Random(20);
        private static readonly Random _random3 = new Random(400);

        /// <summary>
        /// 141 is only the starting capacity; the constructor adds 22 strong and 90 weak colors.
        /// </summary>
        private readonly List<Color> _strongColorList = new List<Color>(141);
        private readonly List<Color> _weakColorList = new List<Color>(141);

        /// <summary>
        /// Holds each listed color currently handed out, at most once, since GetUniqueColor adds
        /// only a color it did not find here.
        /// </summary>
        private readonly List<Color> _usedColorList = new List<Color>();

        /// <summary>
        /// Private, so Instance is the only way to reach the lists and the used-color record.
        /// </summary>
        private UniqueColorProvider()
        {
            _strongColorList.Add(Color.Blue);
            _strongColorList.Add(Color.Red);
            _strongColorList.Add(Color.Magenta);
            _strongColorList.Add(Color.Orange);
            _strongColorList.Add(Color.Lime);
            _strongColorList.Add(Color.Violet);
            _strongColorList.Add(Color.SlateGray);
            _strongColorList.Add(Color.Coral);
            _strongColorList.Add(Color.CornflowerBlue);
            _strongColorList.Add(Color.DarkBlue);
            _strongColorList.Add(Color.DarkGreen);
            _strongColorList.Add(Color.DarkRed);
            _strongColorList.Add(Color.DarkViolet);
            _strongColorList.Add(Color.DeepSkyBlue);
            _strongColorList.Add(Color.Black);
            _strongColorList.Add(Color.LightSeaGreen);
            _strongColorList.Add(Color.Maroon);
            _strongColorList.Add(Color.MediumVioletRed);
            _strongColorList.Add(Color.DeepPink);
            _strongColorList.Add(Color.Turquoise);
            _strongColorList.Add(Color.CadetBlue);
            _strongColorList.Add(Color.DarkCyan);

            _weakColorList.Add(Color.Aqua);
            _weakColorList.Add(Color.Aquamarine);
            _weakColorList.Add(Color.BlueViolet);
            _weakColorList.Add(Color.Brown);
            _weakColorList.Add(Color.BurlyWood);
            _weakColorList.Add(Color.Chartreuse);
            _weakColorList.Add(Color.Chocolate);
            _weakColorList.Add(Color.Crimson);
            _weakColorList.Add(Color.Wheat);
            _weakColorList.Add(Color.DarkGoldenrod);
            _weakColorList.Add(Color.DarkGray);
            _weakColorList.Add(Color.DarkKhaki);
            _weakColorList.Add(Color.DarkMagenta);
            _weakColorList.Add(Color.DarkOliveGreen);
            _weakColorList.Add(Color.DarkOrange);
            _weakColorList.Add(Color.DarkOrchid);
            _weakColorList.Add(Color.DarkSalmon);
            _weakColorList.Add(Color.DarkSeaGreen);
            _weakColorList.Add(Color.DarkSlateBlue);
            _weakColorList.Add(Color.DarkSlateGray);
            _weakColorList.Add(Color.DarkTurquoise);
            _weakColorList.Add(Color.DimGray);
            _weakColorList.Add(Color.DodgerBlue);
            _weakColorList.Add(Color.Firebrick);
            _weakColorList.Add(Color.ForestGreen);
            _weakColorList.Add(Color.Gainsboro);
            _weakColorList.Add(Color.Gold);
            _weakColorList.Add(Color.Goldenrod);
            _weakColorList.Add(Color.Gray);
            _weakColorList.Add(Color.Green);
            _weakColorList.Add(Color.GreenYellow);
            _weakColorList.Add(Color.HotPink);
            _weakColorList.Add(Color.IndianRed);
            _weakColorList.Add(Color.Indigo);
            _weakColorList.Add(Color.Khaki);
            _weakColorList.Add(Color.LawnGreen);
            _weakColorList.Add(Color.LightBlue);
            _weakColorList.Add(Color.LightCoral);
            _weakColorList.Add(Color.LightGreen);
            _weakColorList.Add(Color.LightGray);
            _weakColorList.Add(Color.LightPink);
            _weakColorList.Add(Color.LightSalmon);
            _weakColorList.Add(Color.LightSkyBlue);
            _weakColorList.Add(Color.LightSlateGray);
            _weakColorList.Add(Color.LightSteelBlue);
            _weakColorList.Add(Color.LimeGreen);
            _weakColorList.Add(Color.MediumAquamarine);
            _weakColorList.Add(Color.MediumBlue);
            _weakColorList.Add(Color.MediumOrchid);
            _weakColorList.Add(Color.MediumPurple);
            _weakColorList.Add(Color.MediumSeaGreen);
            _weakColorList.Add(Color.MediumSlateBlue);
            _weakColorList.Add(Color.MediumSpringGreen);
            _weakColorList.Add(Color.MediumTurquoise);
            _weakColorList.Add(Color.MidnightBlue);
            _weakColorList.Add(Color.NavajoWhite);
            _weakColorList.Add(Color.Navy);
            _weakColorList.Add(Color.OrangeRed);
            _weakColorList.Add(Color.Olive);
            _weakColorList.Add(Color.OliveDrab);
            _weakColorList.Add(Color.Orchid);
            _weakColorList.Add(Color.PaleGreen);
            _weakColorList.Add(Color.PaleTurquoise);
            _weakColorList.Add(Color.PaleVioletRed);
            _weakColorList.Add(Color.Peru);
            _weakColorList.Add(Color.Pink);
            _weakColorList.Add(Color.Plum);
            _weakColorList.Add(Color.PowderBlue);
            _weakColorList.Add(Color.Purple);
            _weakColorList.Add(Color.RosyBrown);
            _weakColorList.Add(Color.RoyalBlue);
            _weakColorList.Add(Color.SaddleBrown);
            _weakColorList.Add(Color.Salmon);
            _weakColorList.Add(Color.SandyBrown);
            _weakColorList.Add(Color.SeaGreen);
            _weakColorList.Add(Color.SeaShell);
            _weakColorList.Add(Color.Sienna);
            _weakColorList.Add(Color.Silver);
            _weakColorList.Add(Color.SkyBlue);
            _weakColorList.Add(Color.SlateBlue);
            _weakColorList.Add(Color.Snow);
            _weakColorList.Add(Color.SpringGreen);
            _weakColorList.Add(Color.SteelBlue);
            _weakColorList.Add(Color.Tan);
            _weakColorList.Add(Color.Teal);
            _weakColorList.Add(Color.Thistle);
            _weakColorList.Add(Color.Tomato);
            _weakColorList.Add(Color.WhiteSmoke);
            _weakColorList.Add(Color.Yellow);
            _weakColorList.Add(Color.YellowGreen);
        }

        /// <summary>
        /// Returns the single instance, so every caller shares one used-color record.
        /// </summary>
        public static UniqueColorProvider Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Example: on a fresh instance the first two calls return Blue, then Red; after
        /// MarkAsAvailabe(Blue), the next call returns Blue again, because the scan always restarts
        /// at the head of the strong list.
        /// </summary>
        public Color GetUniqueColor()
        {
            // Contains is a linear search, so one call can cost up to the list length times the
            // number of used colors.
            foreach (Color color in _strongColorList)
            {
                if (!_usedColorList.Contains(color))
                {
                    _usedColorList.Add(color);
                    return color;
                }
            }

            // Reached only when all 22 strong colors are in use.
            foreach (Color color in _weakColorList)
            {
                if (!_usedColorList.Contains(color))
                {
                    _usedColorList.Add(color);
                    return color;
                }
            }

            // Each channel is drawn from 0 through 229, since Next excludes its upper bound, and
            // alpha is fully opaque. The result is not added to _usedColorList, so the same color
            // can come back more than once, and MarkAsAvailabe has no record of it to remove.
            return Color.FromArgb(255, _random1.Next(0, 230), _random2.Next(0, 230), _random3.Next(0, 230));
        }

        /// <summary>
        /// Does nothing for a color that is not recorded as used, such as a random fallback color
        /// or one already released.
        /// </summary>
        public void MarkAsAvailabe(Color color)
        {
            if (_usedColorList.Contains(color))
                _usedColorList.Remove(color);
        }
    }
}
