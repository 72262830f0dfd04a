/*
 * Maps numeric values onto colors using a WPF LinearGradientBrush, and provides a set of
 * ready-made named gradients. A value is first scaled from the MinValue–MaxValue range onto the
 * 0–1 stop offsets. ColorAt then blends, channel by channel, the two stops that enclose that
 * offset, and SubGradient uses ColorAt to build a new brush that covers only part of the range.
 * Reverse replaces the stored Brush with a mirrored copy, so ColorAt and SubGradient calls made
 * afterwards see the flipped order. Every preset getter creates a fresh instance on each access,
 * and equality and hashing depend on Name alone.
 */
using LANRELIX.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace LANRELIX.DataSource
{
    /// <summary>
    /// Wraps one LinearGradientBrush together with a display name and the data range its stop
    /// offsets stand for. All color lookups go through the Brush property, so it must hold a brush
    /// with at least one stop, listed in ascending offset order, before ColorAt, SubGradient or
    /// Reverse is called.
    /// </summary>
    public sealed class HDLinearGradientBrush
    {
        /// <summary>
        /// Serves as the key for Equals and GetHashCode. Instances created without a name all share
        /// this default, so they compare equal to one another even when their brushes differ.
        /// </summary>
        public String Name { get; set; } = "Untitle";
        /// <summary>
        /// The parameterless constructor leaves this null, and the methods below dereference it
        /// without a check, so it must be assigned first. The constructors store the reference they
        /// are given, so later changes to that LinearGradientBrush object show through here.
        /// </summary>
        public LinearGradientBrush Brush { get; set; } = null;
        /// <summary>
        /// The data value that maps to stop offset 1. In ColorAt, any value at or above it gets the
        /// last stop's color. With the defaults 0 and 1, a value equals its own offset.
        /// </summary>
        public double MaxValue { get; set; } = 1;
        /// <summary>
        /// The data value that maps to offset 0. ColorAt and SubGradient divide by MaxValue minus
        /// MinValue, so the two must differ for values that fall strictly inside the range.
        /// </summary>
        public double MinValue { get; set; } = 0;

        /// <summary>
        /// Leaves Brush null; the caller must set it through the property before calling any
        /// method.
        /// </summary>
        public HDLinearGradientBrush() { }

        /// <summary>
        /// 创建线性渐变色
        /// </summary>
        /// <param name="brush"></param>
        public HDLinearGradientBrush(LinearGradientBrush brush) { this.Brush = brush; }

        /// <summary>
        /// 创建线性渐变色
        /// </summary>
        /// <param name="brush"></param>
        /// <param name="_Name"></param>
        public HDLinearGradientBrush(LinearGradientBrush brush, String _Name) { this.Brush = brush; this.Name = _Name; }

        /// <summary>
        /// 取实例
        /// </summary>
        /// <param name="brush"></param>
        /// <returns></returns>
        public static HDLinearGradientBrush FromLinearGradientBrush(LinearGradientBrush brush)
        {
            // Behaves exactly like the one-argument constructor. The result keeps the default
            // name, so it compares equal to every other unnamed instance, for example another
            // brush wrapped this way.
            return new HDLinearGradientBrush(brush);
        }

        /// <summary>
        /// 渐变色逆序
        /// </summary>
        public void Reverse()
        {
            // Builds a new collection instead of editing the current stops in place. The old brush
            // object therefore keeps its original order for any code that still holds a reference
            // to it.
            var _Collection = new GradientStopCollection();

            // Walks from the last stop to the first while mirroring each offset. This keeps the
            // new list in ascending offset order when the source was ascending, and ColorAt's pair
            // search depends on that order.
            for (int i = Brush.GradientStops.Count - 1; i >= 0; i--)
            {
                // Mirrors each offset around 0.5. In the red preset, the stop at 0.85 is visited
                // first and moves to 0.15, and the stop at 0.15 moves to 0.85, so the two colors
                // trade places and the collection stays ascending.
                var newStop = new GradientStop(Brush.GradientStops[i].Color, 1 - Brush.GradientStops[i].Offset);
                // Each stop is a new GradientStop, so the source brush's stops are read and never
                // changed.
                _Collection.Add(newStop);
            }
            // Only the stops and the start and end points carry over to the replacement brush.
            // Name, MinValue and MaxValue on this wrapper keep their values, and calling Reverse
            // twice restores the original stop order.
            this.Brush = new LinearGradientBrush(_Collection, Brush.StartPoint, Brush.EndPoint);
        }

        /// <summary>
        /// 取对应的颜色
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="IsReverse"></param>
        /// <returns></returns>
        public System.Drawing.Color ColorAt(double Value, bool IsReverse = false)
        {
            // Copies the stops into a list so they can be indexed by position and read with First
            // and Last. An empty stop collection makes the Last call further down throw
            // InvalidOperationException.
            var gs = this.Brush.GradientStops.ToList();

            // A brush with a single stop returns that one color for every Value, whatever the
            // range.
            if (gs.Count == 1)
            {
                var c = gs[0].Color;
                // System.Windows.Media.Color and System.Drawing.Color are separate types, so the
                // alpha, red, green and blue channels are copied across one by one. Every return
                // path in this method ends with the same conversion.
                return System.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);
            }

            // This check runs before the MinValue test. When MaxValue equals MinValue, a value
            // equal to both therefore gets the last color rather than the first.
            if (Value >= this.MaxValue)
            {
                // Takes the last stop in list order, which has the highest offset only when the
                // stops are sorted ascending.
                var c = gs.Last().Color;
                return System.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);
            }

            if (Value <= this.MinValue)
            {
                // Values at or below MinValue clamp to the first stop. When MaxValue exceeds
                // MinValue, this guarantees that the ratio computed below lies strictly between 0
                // and 1.
                var c = gs.First().Color;
                return System.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B);
            }

            //计算比例
            var ratio = (Value - this.MinValue) / (this.MaxValue - this.MinValue);

            // Scans adjacent pairs in list order for the first one whose offsets enclose the
            // ratio, which is the value's position within the range. With MinValue 0 and MaxValue
            // 100, a Value of 30 gives a ratio of 0.3.
            for (int i = 0; i < gs.Count - 1; i++)
            {
                // v1 is the lower stop of the current pair and v2 the upper one; the blend below
                // needs v1.Offset to be at most v2.Offset.
                var v1 = gs[i];
                var v2 = gs[i + 1];

                // Both bounds are inclusive, so a ratio that lands exactly on a stop matches the
                // earlier pair that ends there. In the green preset, a ratio of 0.25 matches the
                // 0–0.25 pair with deltaRatio 1 and returns the 0.25 stop's own color.
                if (v1.Offset <= ratio && v2.Offset >= ratio)
                {
                    var c1 = v1.Color;
                    var c2 = v2.Color;

                    // Gives the position inside the chosen pair, from 0 at v1 to 1 at v2. For the
                    // green preset and a ratio of 0.3, the 0.25–0.5 pair gives (0.3 − 0.25) / 0.25
                    // = 0.2.
                    var deltaRatio = (ratio - v1.Offset) / (v2.Offset - v1.Offset);

                    // Each channel is a weighted average of the two stops. Because deltaRatio lies
                    // between 0 and 1, the result stays within 0–255. Convert.ToByte rounds to the
                    // nearest integer, with ties going to the even value.
                    byte A = Convert.ToByte(c1.A * (1 - deltaRatio) + c2.A * deltaRatio);
                    // Continuing the green example at deltaRatio 0.2, red is 0x51·0.8 + 0x9F·0.2 =
                    // 64.8 + 31.8 = 96.6, which becomes 97. In the gray preset at ratio 0.5, this
                    // channel is 255·0.5 + 0·0.5 = 127.5, which rounds to the even value 128.
                    byte R = Convert.ToByte(c1.R * (1 - deltaRatio) + c2.R * deltaRatio);
                    byte G = Convert.ToByte(c1.G * (1 - deltaRatio) + c2.G * deltaRatio);
                    byte B = Convert.ToByte(c1.B * (1 - deltaRatio) + c2.B * deltaRatio);

                    // Returns from the first matching pair, so later pairs are never examined,
                    // even when several share an offset.
                    return System.Drawing.Color.FromArgb(A, R, G, B);
                }
            }
            //比例落在首个色标之前或末个色标之后：取最近一端的颜色
            var edge = ratio < gs.First().Offset ? gs.First().Color : gs.Last().Color;
            // Reached when the ratio lies outside the span the stops cover. In the red preset,
            // whose stops sit at 0.15 and 0.85, a ratio of 0.1 matches no pair and returns the
            // 0.15 stop's color. A ratio of 0.9 returns the 0.85 stop's color.
            return System.Drawing.Color.FromArgb(edge.A, edge.R, edge.G, edge.B);
        }

        /// <summary>
        /// 截取渐变为子渐变色
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public LinearGradientBrush SubGradient(double left, double right)
        {
            // A reversed pair is collapsed onto the right bound rather than swapped. In that case
            // the returned brush covers a single point and shows one color throughout.
            if (left > right)
            {
                left = right;
            }
            // Reads the live stop collection of the current Brush, so a preceding Reverse call
            // changes which colors the slice contains.
            var initialStop = this.Brush.GradientStops;
            // Scales the data bounds onto stop offsets the same way ColorAt does. With MinValue 0
            // and MaxValue 100, bounds of 20 and 60 give l = 0.2 and r = 0.6.
            var l = (left - MinValue) / (MaxValue - MinValue);
            var r = (right - MinValue) / (MaxValue - MinValue);

            // Clamping keeps the remapped interior offsets within 0–1 even when the bounds reach
            // past the data range. The two end colors still come from ColorAt, which clamps by
            // value on its own.
            l = Math.Max(0, Math.Min(1, l));
            r = Math.Max(0, Math.Min(1, r));

            // Holds the source stops that fall inside the slice, already moved to their new
            // offsets, before the two end stops are placed around them.
            List<GradientStop> subGradientstop = new List<GradientStop>();
            // Keeps only stops strictly between l and r, in source order. Stops lying exactly on a
            // bound are skipped because the start and end stops added below sit at those
            // positions. When l equals r nothing passes, so the division by r − l never sees zero.
            for (int i = 0; i < initialStop.Count; i++)
            {
                double os = initialStop[i].Offset;
                if (os > l && os < r)
                {
                    // Stretches each kept offset so that l maps to 0 and r maps to 1. In the
                    // 0.2–0.6 example, the green stops at 0.25 and 0.5 move to 0.125 and 0.75.
                    subGradientstop.Add(new GradientStop(initialStop[i].Color, (os - l) / (r - l)));
                }
            }
            // The end colors are sampled at the unclamped bounds, so a left bound below MinValue
            // simply gets the first stop's color. ToMediaColor turns ColorAt's
            // System.Drawing.Color into the Media color type that GradientStop requires.
            GradientStop startStop = new GradientStop(ColorAt(left, false).ToMediaColor(), 0);
            // The right end is sampled the same way. After a collapsed pair, this is the same
            // value as the left end, so both end stops carry one color.
            GradientStop endStop = new GradientStop(ColorAt(right, false).ToMediaColor(), 1);
            // The start stop goes in first, then the interior stops, then the end stop. This
            // produces offsets ascending from 0 to 1, the order ColorAt needs if the slice is
            // later wrapped in this class.
            var _SubGradientStop = new GradientStopCollection() { startStop };
            for (int i = 0; i < subGradientstop.Count; i++)
            {
                _SubGradientStop.Add(subGradientstop[i]);
            }
            // Closes the slice at offset 1. In the green example, the full stop list becomes 0,
            // 0.125, 0.75 and 1.
            _SubGradientStop.Add(endStop);
            // The new brush reuses this brush's start and end points, so a vertical preset yields
            // a vertical slice. This instance and its Brush are not changed.
            LinearGradientBrush gb = new LinearGradientBrush(_SubGradientStop, Brush.StartPoint, Brush.EndPoint);
            // Returned as a bare LinearGradientBrush, with no Name or range. A caller that wants
            // ColorAt on the slice must wrap it and set MinValue and MaxValue again.
            return gb;
        }

        /// <summary>
        /// 灰度渐变色，灰度色在前，深色在后
        /// </summary>
        public static HDLinearGradientBrush GrayScaleGradientBrush
        {
            // Each access builds a new brush and a new wrapper. Calling Reverse or changing the
            // range on one returned instance therefore never affects later reads of this property.
            get
            {
                var name = "Gray";


                // The two-color constructor places white at offset 0 and black at offset 1. An
                // angle of 0 runs the gradient horizontally, from left to right.
                return new HDLinearGradientBrush(new LinearGradientBrush(Colors.White, Colors.Black, 0), name);
            }
        }

        /// <summary>
        /// 绿色渐变色
        /// </summary>
        public static HDLinearGradientBrush GreenGradientBrush
        {
            get
            {
                var name = "Green";

                // Five stops spaced a quarter apart. The final argument, an angle of 0, lays the
                // gradient out horizontally.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x00,0x62,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0x51,0xAF,0x11),0.25),
                    new GradientStop(Color.FromArgb(0xFF,0x9F,0xC6,0x92),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xAA,0xEB,0x29),0.75),
                    new GradientStop(Color.FromArgb(0xFF,0xDD,0xFF,0x35),1.0)
                }, 0);

                // Equals compares only the name "Green", so this preset equals any other instance
                // carrying that name, whatever its brush.
                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 红色渐变色
        /// </summary>
        public static HDLinearGradientBrush RedGradientBrush
        {
            get
            {
                var name = "Red";

                // The stops begin at 0.15 and end at 0.85. ColorAt therefore returns flat end
                // colors for ratios outside that span through its fallback, and SubGradient slices
                // that fall entirely outside it come out as a single color.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x82,0x9F),0.15),
                    new GradientStop(Color.FromArgb(0xFF,0xDC,0x00,0x28),0.85),
                }, 0);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 绿红渐变色
        /// </summary>
        public static HDLinearGradientBrush GreenRedGradientBrush
        {
            get
            {
                var name = "GreenRed";

                // Three stops, at 0, 0.5 and 1. A value halfway through the range returns the
                // middle stop's color unchanged, because the first pair matches it with deltaRatio
                // 1.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x00,0x80,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0xFF,0x00),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x00,0x00),1.0),
                }, 0);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 地形渐变色
        /// </summary>
        public static HDLinearGradientBrush TerrainGradientBrush
        {
            get
            {
                var name = "Terrain";

                // Five quarter-spaced stops, like the green preset, but with a different palette.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xEA,0x26,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xEA,0x7E,0x00),0.25),
                    new GradientStop(Color.FromArgb(0xFF,0xFE,0xF4,0x54),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xAD,0xCB,0xF9),0.75),
                    new GradientStop(Color.FromArgb(0xFF,0x4B,0x6B,0xA9),1.0)
                },0);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 黑森林渐变色
        /// </summary>
        public static HDLinearGradientBrush WikiSchwarzwaldGradientBrush
        {
            get
            {
                var name = "wiki-schwarzwald";

                // A dense table with stops roughly every 0.0067. ColorAt walks the pairs linearly,
                // so a lookup near the top of the range takes many more steps than with the short
                // presets. A few offsets are written with different precision, such as 0.83333 and
                // 0.933, but the list remains ascending.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xAE,0xEF,0xD5),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xAF,0xF0,0xD3),0.0067),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF2,0xD0),0.0133),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF2,0xCA),0.02),
                    new GradientStop(Color.FromArgb(0xFF,0xB1,0xF2,0xC4),0.0267),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF3,0xBE),0.0333),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF4,0xBA),0.04),
                    new GradientStop(Color.FromArgb(0xFF,0xB2,0xF6,0xB5),0.0467),
                    new GradientStop(Color.FromArgb(0xFF,0xB5,0xF6,0xB2),0.0533),
                    new GradientStop(Color.FromArgb(0xFF,0xBA,0xF7,0xB2),0.06),
                    new GradientStop(Color.FromArgb(0xFF,0xC0,0xF7,0xB2),0.0667),
                    new GradientStop(Color.FromArgb(0xFF,0xC6,0xF8,0xB2),0.0733),
                    new GradientStop(Color.FromArgb(0xFF,0xCC,0xF9,0xB2),0.08),
                    new GradientStop(Color.FromArgb(0xFF,0xD2,0xFA,0xB1),0.0867),
                    new GradientStop(Color.FromArgb(0xFF,0xD9,0xFA,0xB2),0.0933),
                    new GradientStop(Color.FromArgb(0xFF,0xE0,0xFB,0xB2),0.1),
                    new GradientStop(Color.FromArgb(0xFF,0xE7,0xFC,0xB2),0.1067),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0xFC,0xB3),0.1133),
                    new GradientStop(Color.FromArgb(0xFF,0xF5,0xFC,0xB3),0.12),
                    new GradientStop(Color.FromArgb(0xFF,0xFA,0xFC,0xB2),0.1267),
                    new GradientStop(Color.FromArgb(0xFF,0xF8,0xF9,0xAC),0.1333),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0xF4,0xA2),0.14),
                    new GradientStop(Color.FromArgb(0xFF,0xE2,0xF0,0x97),0.1467),
                    new GradientStop(Color.FromArgb(0xFF,0xD5,0xEB,0x8C),0.1533),
                    new GradientStop(Color.FromArgb(0xFF,0xC6,0xE4,0x80),0.16),
                    new GradientStop(Color.FromArgb(0xFF,0xB8,0xDE,0x76),0.1667),
                    new GradientStop(Color.FromArgb(0xFF,0xAA,0xD8,0x6C),0.1733),
                    new GradientStop(Color.FromArgb(0xFF,0x9A,0xD3,0x62),0.18),
                    new GradientStop(Color.FromArgb(0xFF,0x8C,0xCD,0x59),0.1867),
                    new GradientStop(Color.FromArgb(0xFF,0x7D,0xC7,0x52),0.1933),
                    new GradientStop(Color.FromArgb(0xFF,0x6E,0xC2,0x4A),0.2),
                    new GradientStop(Color.FromArgb(0xFF,0x5E,0xBC,0x42),0.2067),
                    new GradientStop(Color.FromArgb(0xFF,0x4D,0xB6,0x39),0.2133),
                    new GradientStop(Color.FromArgb(0xFF,0x3E,0xB0,0x32),0.22),
                    new GradientStop(Color.FromArgb(0xFF,0x31,0xAB,0x2C),0.2267),
                    new GradientStop(Color.FromArgb(0xFF,0x27,0xA5,0x2A),0.2333),
                    new GradientStop(Color.FromArgb(0xFF,0x1E,0xA0,0x2B),0.24),
                    new GradientStop(Color.FromArgb(0xFF,0x18,0x9A,0x2E),0.2467),
                    new GradientStop(Color.FromArgb(0xFF,0x12,0x94,0x31),0.2533),
                    new GradientStop(Color.FromArgb(0xFF,0x0E,0x8E,0x34),0.26),
                    new GradientStop(Color.FromArgb(0xFF,0x09,0x89,0x38),0.2667),
                    new GradientStop(Color.FromArgb(0xFF,0x07,0x84,0x3C),0.2733),
                    new GradientStop(Color.FromArgb(0xFF,0x0C,0x82,0x3F),0.28),
                    new GradientStop(Color.FromArgb(0xFF,0x18,0x82,0x3F),0.2867),
                    new GradientStop(Color.FromArgb(0xFF,0x28,0x84,0x3D),0.2933),
                    new GradientStop(Color.FromArgb(0xFF,0x34,0x88,0x3C),0.3),
                    new GradientStop(Color.FromArgb(0xFF,0x40,0x8C,0x3B),0.3067),
                    new GradientStop(Color.FromArgb(0xFF,0x4C,0x8E,0x3B),0.3133),
                    new GradientStop(Color.FromArgb(0xFF,0x57,0x92,0x38),0.32),
                    new GradientStop(Color.FromArgb(0xFF,0x63,0x94,0x36),0.3267),
                    new GradientStop(Color.FromArgb(0xFF,0x6E,0x96,0x34),0.3333),
                    new GradientStop(Color.FromArgb(0xFF,0x78,0x9A,0x32),0.34),
                    new GradientStop(Color.FromArgb(0xFF,0x80,0x9C,0x30),0.3467),
                    new GradientStop(Color.FromArgb(0xFF,0x89,0xA0,0x2E),0.3533),
                    new GradientStop(Color.FromArgb(0xFF,0x93,0xA2,0x2B),0.36),
                    new GradientStop(Color.FromArgb(0xFF,0x9C,0xA4,0x29),0.3667),
                    new GradientStop(Color.FromArgb(0xFF,0xA6,0xA6,0x27),0.3733),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xAA,0x24),0.38),
                    new GradientStop(Color.FromArgb(0xFF,0xBB,0xAD,0x22),0.3867),
                    new GradientStop(Color.FromArgb(0xFF,0xC5,0xB0,0x1E),0.3933),
                    new GradientStop(Color.FromArgb(0xFF,0xCF,0xB1,0x1C),0.4),
                    new GradientStop(Color.FromArgb(0xFF,0xDA,0xB3,0x18),0.4067),
                    new GradientStop(Color.FromArgb(0xFF,0xE4,0xB4,0x14),0.4133),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0xB6,0x0E),0.42),
                    new GradientStop(Color.FromArgb(0xFF,0xF6,0xB6,0x08),0.4267),
                    new GradientStop(Color.FromArgb(0xFF,0xF8,0xB0,0x04),0.4333),
                    new GradientStop(Color.FromArgb(0xFF,0xF4,0xA6,0x02),0.44),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0x9B,0x02),0.4467),
                    new GradientStop(Color.FromArgb(0xFF,0xE8,0x90,0x02),0.4533),
                    new GradientStop(Color.FromArgb(0xFF,0xE2,0x84,0x02),0.46),
                    new GradientStop(Color.FromArgb(0xFF,0xDC,0x7A,0x02),0.4667),
                    new GradientStop(Color.FromArgb(0xFF,0xD8,0x6F,0x02),0.4733),
                    new GradientStop(Color.FromArgb(0xFF,0xD3,0x66,0x02),0.48),
                    new GradientStop(Color.FromArgb(0xFF,0xCE,0x5C,0x02),0.4867),
                    new GradientStop(Color.FromArgb(0xFF,0xC8,0x54,0x02),0.4933),
                    new GradientStop(Color.FromArgb(0xFF,0xC0,0x4A,0x02),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xBA,0x42,0x02),0.5067),
                    new GradientStop(Color.FromArgb(0xFF,0xB4,0x3A,0x02),0.5133),
                    new GradientStop(Color.FromArgb(0xFF,0xAE,0x31,0x02),0.52),
                    new GradientStop(Color.FromArgb(0xFF,0xA9,0x2A,0x02),0.5267),
                    new GradientStop(Color.FromArgb(0xFF,0xA3,0x24,0x02),0.5333),
                    new GradientStop(Color.FromArgb(0xFF,0x9D,0x1E,0x02),0.54),
                    new GradientStop(Color.FromArgb(0xFF,0x97,0x17,0x02),0.5467),
                    new GradientStop(Color.FromArgb(0xFF,0x92,0x12,0x01),0.5533),
                    new GradientStop(Color.FromArgb(0xFF,0x8d,0x0e,0x01),0.56),
                    new GradientStop(Color.FromArgb(0xFF,0x87,0x08,0x00),0.5667),
                    new GradientStop(Color.FromArgb(0xFF,0x82,0x05,0x00),0.5733),
                    new GradientStop(Color.FromArgb(0xFF,0x7d,0x04,0x00),0.58),
                    new GradientStop(Color.FromArgb(0xFF,0x7a,0x08,0x02),0.5867),
                    new GradientStop(Color.FromArgb(0xFF,0x77,0x0d,0x02),0.5933),
                    new GradientStop(Color.FromArgb(0xFF,0x76,0x10,0x02),0.6),
                    new GradientStop(Color.FromArgb(0xFF,0x75,0x12,0x04),0.6067),
                    new GradientStop(Color.FromArgb(0xFF,0x75,0x14,0x04),0.6133),
                    new GradientStop(Color.FromArgb(0xFF,0x75,0x15,0x04),0.62),
                    new GradientStop(Color.FromArgb(0xFF,0x74,0x16,0x04),0.6267),
                    new GradientStop(Color.FromArgb(0xFF,0x74,0x18,0x05),0.6333),
                    new GradientStop(Color.FromArgb(0xFF,0x72,0x1a,0x06),0.64),
                    new GradientStop(Color.FromArgb(0xFF,0x72,0x1d,0x06),0.6467),
                    new GradientStop(Color.FromArgb(0xFF,0x70,0x1f,0x07),0.6533),
                    new GradientStop(Color.FromArgb(0xFF,0x6f,0x21,0x08),0.66),
                    new GradientStop(Color.FromArgb(0xFF,0x6e,0x23,0x08),0.6667),
                    new GradientStop(Color.FromArgb(0xFF,0x6e,0x24,0x08),0.6733),
                    new GradientStop(Color.FromArgb(0xFF,0x6d,0x26,0x09),0.68),
                    new GradientStop(Color.FromArgb(0xFF,0x6c,0x28,0x0a),0.6867),
                    new GradientStop(Color.FromArgb(0xFF,0x6c,0x28,0x0a),0.6933),
                    new GradientStop(Color.FromArgb(0xFF,0x6c,0x2a,0x0a),0.7),
                    new GradientStop(Color.FromArgb(0xFF,0x6b,0x2c,0x0b),0.7067),
                    new GradientStop(Color.FromArgb(0xFF,0x6a,0x2c,0x0c),0.7133),
                    new GradientStop(Color.FromArgb(0xFF,0x6a,0x2e,0x0c),0.72),
                    new GradientStop(Color.FromArgb(0xFF,0x6b,0x30,0x0e),0.7267),
                    new GradientStop(Color.FromArgb(0xFF,0x6e,0x34,0x12),0.7333),
                    new GradientStop(Color.FromArgb(0xFF,0x71,0x39,0x17),0.74),
                    new GradientStop(Color.FromArgb(0xFF,0x74,0x3E,0x1C),0.7467),
                    new GradientStop(Color.FromArgb(0xFF,0x76,0x42,0x20),0.7533),
                    new GradientStop(Color.FromArgb(0xFF,0x79,0x46,0x25),0.76),
                    new GradientStop(Color.FromArgb(0xFF,0x7D,0x4A,0x2B),0.7667),
                    new GradientStop(Color.FromArgb(0xFF,0x80,0x4F,0x32),0.7733),
                    new GradientStop(Color.FromArgb(0xFF,0x83,0x55,0x38),0.78),
                    new GradientStop(Color.FromArgb(0xFF,0x87,0x5A,0x3F),0.7867),
                    new GradientStop(Color.FromArgb(0xFF,0x8A,0x60,0x45),0.7933),
                    new GradientStop(Color.FromArgb(0xFF,0x8C,0x65,0x4C),0.8),
                    new GradientStop(Color.FromArgb(0xFF,0x90,0x6A,0x54),0.8067),
                    new GradientStop(Color.FromArgb(0xFF,0x93,0x6F,0x5A),0.8133),
                    new GradientStop(Color.FromArgb(0xFF,0x96,0x74,0x60),0.82),
                    new GradientStop(Color.FromArgb(0xFF,0x98,0x7A,0x68),0.8267),
                    new GradientStop(Color.FromArgb(0xFF,0x9C,0x81,0x70),0.83333),
                    new GradientStop(Color.FromArgb(0xFF,0x9E,0x87,0x78),0.84),
                    new GradientStop(Color.FromArgb(0xFF,0xA0,0x8D,0x82),0.8467),
                    new GradientStop(Color.FromArgb(0xFF,0xA3,0x93,0x8B),0.8533),
                    new GradientStop(Color.FromArgb(0xFF,0xA6,0x9A,0x93),0.86),
                    new GradientStop(Color.FromArgb(0xFF,0xA7,0xA0,0x9C),0.8667),
                    new GradientStop(Color.FromArgb(0xFF,0xAA,0xA7,0xA4),0.8733),
                    new GradientStop(Color.FromArgb(0xFF,0xAC,0xAC,0xAB),0.88),
                    new GradientStop(Color.FromArgb(0xFF,0xAE,0xAE,0xAE),0.8867),
                    new GradientStop(Color.FromArgb(0xFF,0xB2,0xB2,0xB2),0.8933),
                    new GradientStop(Color.FromArgb(0xFF,0xB5,0xB5,0xB5),0.9),
                    new GradientStop(Color.FromArgb(0xFF,0xB8,0xB8,0xB8),0.9067),
                    new GradientStop(Color.FromArgb(0xFF,0xBC,0xBC,0xBC),0.9133),
                    new GradientStop(Color.FromArgb(0xFF,0xC0,0xC0,0xC0),0.92),
                    new GradientStop(Color.FromArgb(0xFF,0xC4,0xC4,0xC4),0.9267),
                    new GradientStop(Color.FromArgb(0xFF,0xC8,0xC8,0xC8),0.933),
                    new GradientStop(Color.FromArgb(0xFF,0xCC,0xCC,0xCC),0.94),
                    new GradientStop(Color.FromArgb(0xFF,0xD0,0xCE,0xD0),0.9467),
                    new GradientStop(Color.FromArgb(0xFF,0xD4,0xD2,0xD4),0.9533),
                    new GradientStop(Color.FromArgb(0xFF,0xD8,0xD6,0xD8),0.96),
                    new GradientStop(Color.FromArgb(0xFF,0xDA,0xD8,0xDA),0.9667),
                    new GradientStop(Color.FromArgb(0xFF,0xDD,0xDB,0xDD),0.9733),
                    new GradientStop(Color.FromArgb(0xFF,0xE1,0xDF,0xE1),0.98),
                    new GradientStop(Color.FromArgb(0xFF,0xE5,0xE3,0xE5),0.9867),
                    new GradientStop(Color.FromArgb(0xFF,0xE9,0xE7,0xE9),0.9933),
                    new GradientStop(Color.FromArgb(0xFF,0xEB,0xE9,0xEB),1.0),
                },0);

                // Named "wiki-schwarzwald". Like every preset here, this getter rebuilds the whole
                // stop table on each access.
                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 复杂色
        /// </summary>
        public static HDLinearGradientBrush ComplexGradientBrush
        {
            get
            {
                var name = "Complex";

                // The first and last stops share the same color, so values at MinValue and at
                // MaxValue produce identical colors.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xF3,0x39,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xEC,0x1B,0x3C),0.1),
                    new GradientStop(Color.FromArgb(0xFF,0xD2,0x00,0x76),0.2),
                    new GradientStop(Color.FromArgb(0xFF,0x67,0x00,0x78),0.3),
                    new GradientStop(Color.FromArgb(0xFF,0x27,0x48,0xA1),0.4),
                    new GradientStop(Color.FromArgb(0xFF,0x01,0xC0,0xE5),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0x12,0xB2,0x5A),0.6),
                    new GradientStop(Color.FromArgb(0xFF,0x4F,0xBA,0x08),0.7),
                    new GradientStop(Color.FromArgb(0xFF,0xDC,0xED,0x20),0.8),
                    new GradientStop(Color.FromArgb(0xFF,0xF7,0x9F,0x14),0.9),
                    new GradientStop(Color.FromArgb(0xFF,0xF3,0x39,0x00),1.0)
                }, 0);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 数字高程渐变色
        /// </summary>
        public static HDLinearGradientBrush DEMGradientBrush
        {
            get
            {
                var name = "DEM";
                // Three stops with the middle one at 0.5. A value at the midpoint of the range
                // returns that stop's color exactly.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x7A,0x49,0x26),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0xFF,0xFF),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0x17,0x72,0x17),1.0)
                }, 0);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 危险度渐变色
        /// </summary>
        public static HDLinearGradientBrush DangerBrush
        {
            get
            {
                var name = "Danger";
                // The inner stops at 0.333 and 0.6666 sit just under one third and two thirds. A
                // ratio of exactly 1/3 is therefore slightly above 0.333 and falls into the second
                // pair with a deltaRatio of about 0.001.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x00,0x00,0xFF),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0xFF,0x00),0.333),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x66,0x00),0.6666),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x00,0x00),1.0)
                }, 0);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        #region 垂直渐变色

        /// <summary>
        /// 垂直绿色渐变色
        /// </summary>
        public static HDLinearGradientBrush VGreenGradientBrush
        {
            get
            {
                var name = "Vertical Green Brush";

                // Uses the same stops as the green preset, but the angle of 90 runs the gradient
                // from top to bottom. Because the name differs, Equals treats it as a different
                // brush from the horizontal one.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x00,0x62,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0x51,0xAF,0x11),0.25),
                    new GradientStop(Color.FromArgb(0xFF,0x9F,0xC6,0x92),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xAA,0xEB,0x29),0.75),
                    new GradientStop(Color.FromArgb(0xFF,0xDD,0xFF,0x35),1.0)
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直红色渐变色
        /// </summary>
        public static HDLinearGradientBrush VRedGradientBrush
        {
            get
            {
                var name = "Verical Red Brush";

                // The same two stops at 0.15 and 0.85 as the red preset, laid out vertically, so
                // it has the same fallback behavior at both ends.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x82,0x9F),0.15),
                    new GradientStop(Color.FromArgb(0xFF,0xDC,0x00,0x28),0.85),
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直绿红渐变色
        /// </summary>
        public static HDLinearGradientBrush VGreenRedGradientBrush
        {
            get
            {
                var name = "Vertical GreenRed Brush";
                // The same three stops as the green-red preset, with an angle of 90.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x00,0x80,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0xFF,0x00),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x00,0x00),1.0),
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直地形渐变色
        /// </summary>
        public static HDLinearGradientBrush VTerrainGradientBrush
        {
            get
            {
                var name = "Vertical Terrain Brush";

                // The same five stops as the terrain preset, laid out vertically by the angle of
                // 90.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xEA,0x26,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xEA,0x7E,0x00),0.25),
                    new GradientStop(Color.FromArgb(0xFF,0xFE,0xF4,0x54),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xAD,0xCB,0xF9),0.75),
                    new GradientStop(Color.FromArgb(0xFF,0x4B,0x6B,0xA9),1.0)
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直黑森林渐变色
        /// </summary>
        public static HDLinearGradientBrush VWikiSchwarzwaldGradientBrush
        {
            get
            {
                var name = "Vertical Wiki-schwarzwald Brush";

                // The same dense stop table as the horizontal version, with an angle of 90. The
                // two tables are separate literals, so a change to one does not reach the other.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xAE,0xEF,0xD5),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xAF,0xF0,0xD3),0.0067),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF2,0xD0),0.0133),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF2,0xCA),0.02),
                    new GradientStop(Color.FromArgb(0xFF,0xB1,0xF2,0xC4),0.0267),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF3,0xBE),0.0333),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xF4,0xBA),0.04),
                    new GradientStop(Color.FromArgb(0xFF,0xB2,0xF6,0xB5),0.0467),
                    new GradientStop(Color.FromArgb(0xFF,0xB5,0xF6,0xB2),0.0533),
                    new GradientStop(Color.FromArgb(0xFF,0xBA,0xF7,0xB2),0.06),
                    new GradientStop(Color.FromArgb(0xFF,0xC0,0xF7,0xB2),0.0667),
                    new GradientStop(Color.FromArgb(0xFF,0xC6,0xF8,0xB2),0.0733),
                    new GradientStop(Color.FromArgb(0xFF,0xCC,0xF9,0xB2),0.08),
                    new GradientStop(Color.FromArgb(0xFF,0xD2,0xFA,0xB1),0.0867),
                    new GradientStop(Color.FromArgb(0xFF,0xD9,0xFA,0xB2),0.0933),
                    new GradientStop(Color.FromArgb(0xFF,0xE0,0xFB,0xB2),0.1),
                    new GradientStop(Color.FromArgb(0xFF,0xE7,0xFC,0xB2),0.1067),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0xFC,0xB3),0.1133),
                    new GradientStop(Color.FromArgb(0xFF,0xF5,0xFC,0xB3),0.12),
                    new GradientStop(Color.FromArgb(0xFF,0xFA,0xFC,0xB2),0.1267),
                    new GradientStop(Color.FromArgb(0xFF,0xF8,0xF9,0xAC),0.1333),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0xF4,0xA2),0.14),
                    new GradientStop(Color.FromArgb(0xFF,0xE2,0xF0,0x97),0.1467),
                    new GradientStop(Color.FromArgb(0xFF,0xD5,0xEB,0x8C),0.1533),
                    new GradientStop(Color.FromArgb(0xFF,0xC6,0xE4,0x80),0.16),
                    new GradientStop(Color.FromArgb(0xFF,0xB8,0xDE,0x76),0.1667),
                    new GradientStop(Color.FromArgb(0xFF,0xAA,0xD8,0x6C),0.1733),
                    new GradientStop(Color.FromArgb(0xFF,0x9A,0xD3,0x62),0.18),
                    new GradientStop(Color.FromArgb(0xFF,0x8C,0xCD,0x59),0.1867),
                    new GradientStop(Color.FromArgb(0xFF,0x7D,0xC7,0x52),0.1933),
                    new GradientStop(Color.FromArgb(0xFF,0x6E,0xC2,0x4A),0.2),
                    new GradientStop(Color.FromArgb(0xFF,0x5E,0xBC,0x42),0.2067),
                    new GradientStop(Color.FromArgb(0xFF,0x4D,0xB6,0x39),0.2133),
                    new GradientStop(Color.FromArgb(0xFF,0x3E,0xB0,0x32),0.22),
                    new GradientStop(Color.FromArgb(0xFF,0x31,0xAB,0x2C),0.2267),
                    new GradientStop(Color.FromArgb(0xFF,0x27,0xA5,0x2A),0.2333),
                    new GradientStop(Color.FromArgb(0xFF,0x1E,0xA0,0x2B),0.24),
                    new GradientStop(Color.FromArgb(0xFF,0x18,0x9A,0x2E),0.2467),
                    new GradientStop(Color.FromArgb(0xFF,0x12,0x94,0x31),0.2533),
                    new GradientStop(Color.FromArgb(0xFF,0x0E,0x8E,0x34),0.26),
                    new GradientStop(Color.FromArgb(0xFF,0x09,0x89,0x38),0.2667),
                    new GradientStop(Color.FromArgb(0xFF,0x07,0x84,0x3C),0.2733),
                    new GradientStop(Color.FromArgb(0xFF,0x0C,0x82,0x3F),0.28),
                    new GradientStop(Color.FromArgb(0xFF,0x18,0x82,0x3F),0.2867),
                    new GradientStop(Color.FromArgb(0xFF,0x28,0x84,0x3D),0.2933),
                    new GradientStop(Color.FromArgb(0xFF,0x34,0x88,0x3C),0.3),
                    new GradientStop(Color.FromArgb(0xFF,0x40,0x8C,0x3B),0.3067),
                    new GradientStop(Color.FromArgb(0xFF,0x4C,0x8E,0x3B),0.3133),
                    new GradientStop(Color.FromArgb(0xFF,0x57,0x92,0x38),0.32),
                    new GradientStop(Color.FromArgb(0xFF,0x63,0x94,0x36),0.3267),
                    new GradientStop(Color.FromArgb(0xFF,0x6E,0x96,0x34),0.3333),
                    new GradientStop(Color.FromArgb(0xFF,0x78,0x9A,0x32),0.34),
                    new GradientStop(Color.FromArgb(0xFF,0x80,0x9C,0x30),0.3467),
                    new GradientStop(Color.FromArgb(0xFF,0x89,0xA0,0x2E),0.3533),
                    new GradientStop(Color.FromArgb(0xFF,0x93,0xA2,0x2B),0.36),
                    new GradientStop(Color.FromArgb(0xFF,0x9C,0xA4,0x29),0.3667),
                    new GradientStop(Color.FromArgb(0xFF,0xA6,0xA6,0x27),0.3733),
                    new GradientStop(Color.FromArgb(0xFF,0xB0,0xAA,0x24),0.38),
                    new GradientStop(Color.FromArgb(0xFF,0xBB,0xAD,0x22),0.3867),
                    new GradientStop(Color.FromArgb(0xFF,0xC5,0xB0,0x1E),0.3933),
                    new GradientStop(Color.FromArgb(0xFF,0xCF,0xB1,0x1C),0.4),
                    new GradientStop(Color.FromArgb(0xFF,0xDA,0xB3,0x18),0.4067),
                    new GradientStop(Color.FromArgb(0xFF,0xE4,0xB4,0x14),0.4133),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0xB6,0x0E),0.42),
                    new GradientStop(Color.FromArgb(0xFF,0xF6,0xB6,0x08),0.4267),
                    new GradientStop(Color.FromArgb(0xFF,0xF8,0xB0,0x04),0.4333),
                    new GradientStop(Color.FromArgb(0xFF,0xF4,0xA6,0x02),0.44),
                    new GradientStop(Color.FromArgb(0xFF,0xEE,0x9B,0x02),0.4467),
                    new GradientStop(Color.FromArgb(0xFF,0xE8,0x90,0x02),0.4533),
                    new GradientStop(Color.FromArgb(0xFF,0xE2,0x84,0x02),0.46),
                    new GradientStop(Color.FromArgb(0xFF,0xDC,0x7A,0x02),0.4667),
                    new GradientStop(Color.FromArgb(0xFF,0xD8,0x6F,0x02),0.4733),
                    new GradientStop(Color.FromArgb(0xFF,0xD3,0x66,0x02),0.48),
                    new GradientStop(Color.FromArgb(0xFF,0xCE,0x5C,0x02),0.4867),
                    new GradientStop(Color.FromArgb(0xFF,0xC8,0x54,0x02),0.4933),
                    new GradientStop(Color.FromArgb(0xFF,0xC0,0x4A,0x02),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0xBA,0x42,0x02),0.5067),
                    new GradientStop(Color.FromArgb(0xFF,0xB4,0x3A,0x02),0.5133),
                    new GradientStop(Color.FromArgb(0xFF,0xAE,0x31,0x02),0.52),
                    new GradientStop(Color.FromArgb(0xFF,0xA9,0x2A,0x02),0.5267),
                    new GradientStop(Color.FromArgb(0xFF,0xA3,0x24,0x02),0.5333),
                    new GradientStop(Color.FromArgb(0xFF,0x9D,0x1E,0x02),0.54),
                    new GradientStop(Color.FromArgb(0xFF,0x97,0x17,0x02),0.5467),
                    new GradientStop(Color.FromArgb(0xFF,0x92,0x12,0x01),0.5533),
                    new GradientStop(Color.FromArgb(0xFF,0x8d,0x0e,0x01),0.56),
                    new GradientStop(Color.FromArgb(0xFF,0x87,0x08,0x00),0.5667),
                    new GradientStop(Color.FromArgb(0xFF,0x82,0x05,0x00),0.5733),
                    new GradientStop(Color.FromArgb(0xFF,0x7d,0x04,0x00),0.58),
                    new GradientStop(Color.FromArgb(0xFF,0x7a,0x08,0x02),0.5867),
                    new GradientStop(Color.FromArgb(0xFF,0x77,0x0d,0x02),0.5933),
                    new GradientStop(Color.FromArgb(0xFF,0x76,0x10,0x02),0.6),
                    new GradientStop(Color.FromArgb(0xFF,0x75,0x12,0x04),0.6067),
                    new GradientStop(Color.FromArgb(0xFF,0x75,0x14,0x04),0.6133),
                    new GradientStop(Color.FromArgb(0xFF,0x75,0x15,0x04),0.62),
                    new GradientStop(Color.FromArgb(0xFF,0x74,0x16,0x04),0.6267),
                    new GradientStop(Color.FromArgb(0xFF,0x74,0x18,0x05),0.6333),
                    new GradientStop(Color.FromArgb(0xFF,0x72,0x1a,0x06),0.64),
                    new GradientStop(Color.FromArgb(0xFF,0x72,0x1d,0x06),0.6467),
                    new GradientStop(Color.FromArgb(0xFF,0x70,0x1f,0x07),0.6533),
                    new GradientStop(Color.FromArgb(0xFF,0x6f,0x21,0x08),0.66),
                    new GradientStop(Color.FromArgb(0xFF,0x6e,0x23,0x08),0.6667),
                    new GradientStop(Color.FromArgb(0xFF,0x6e,0x24,0x08),0.6733),
                    new GradientStop(Color.FromArgb(0xFF,0x6d,0x26,0x09),0.68),
                    new GradientStop(Color.FromArgb(0xFF,0x6c,0x28,0x0a),0.6867),
                    new GradientStop(Color.FromArgb(0xFF,0x6c,0x28,0x0a),0.6933),
                    new GradientStop(Color.FromArgb(0xFF,0x6c,0x2a,0x0a),0.7),
                    new GradientStop(Color.FromArgb(0xFF,0x6b,0x2c,0x0b),0.7067),
                    new GradientStop(Color.FromArgb(0xFF,0x6a,0x2c,0x0c),0.7133),
                    new GradientStop(Color.FromArgb(0xFF,0x6a,0x2e,0x0c),0.72),
                    new GradientStop(Color.FromArgb(0xFF,0x6b,0x30,0x0e),0.7267),
                    new GradientStop(Color.FromArgb(0xFF,0x6e,0x34,0x12),0.7333),
                    new GradientStop(Color.FromArgb(0xFF,0x71,0x39,0x17),0.74),
                    new GradientStop(Color.FromArgb(0xFF,0x74,0x3E,0x1C),0.7467),
                    new GradientStop(Color.FromArgb(0xFF,0x76,0x42,0x20),0.7533),
                    new GradientStop(Color.FromArgb(0xFF,0x79,0x46,0x25),0.76),
                    new GradientStop(Color.FromArgb(0xFF,0x7D,0x4A,0x2B),0.7667),
                    new GradientStop(Color.FromArgb(0xFF,0x80,0x4F,0x32),0.7733),
                    new GradientStop(Color.FromArgb(0xFF,0x83,0x55,0x38),0.78),
                    new GradientStop(Color.FromArgb(0xFF,0x87,0x5A,0x3F),0.7867),
                    new GradientStop(Color.FromArgb(0xFF,0x8A,0x60,0x45),0.7933),
                    new GradientStop(Color.FromArgb(0xFF,0x8C,0x65,0x4C),0.8),
                    new GradientStop(Color.FromArgb(0xFF,0x90,0x6A,0x54),0.8067),
                    new GradientStop(Color.FromArgb(0xFF,0x93,0x6F,0x5A),0.8133),
                    new GradientStop(Color.FromArgb(0xFF,0x96,0x74,0x60),0.82),
                    new GradientStop(Color.FromArgb(0xFF,0x98,0x7A,0x68),0.8267),
                    new GradientStop(Color.FromArgb(0xFF,0x9C,0x81,0x70),0.83333),
                    new GradientStop(Color.FromArgb(0xFF,0x9E,0x87,0x78),0.84),
                    new GradientStop(Color.FromArgb(0xFF,0xA0,0x8D,0x82),0.8467),
                    new GradientStop(Color.FromArgb(0xFF,0xA3,0x93,0x8B),0.8533),
                    new GradientStop(Color.FromArgb(0xFF,0xA6,0x9A,0x93),0.86),
                    new GradientStop(Color.FromArgb(0xFF,0xA7,0xA0,0x9C),0.8667),
                    new GradientStop(Color.FromArgb(0xFF,0xAA,0xA7,0xA4),0.8733),
                    new GradientStop(Color.FromArgb(0xFF,0xAC,0xAC,0xAB),0.88),
                    new GradientStop(Color.FromArgb(0xFF,0xAE,0xAE,0xAE),0.8867),
                    new GradientStop(Color.FromArgb(0xFF,0xB2,0xB2,0xB2),0.8933),
                    new GradientStop(Color.FromArgb(0xFF,0xB5,0xB5,0xB5),0.9),
                    new GradientStop(Color.FromArgb(0xFF,0xB8,0xB8,0xB8),0.9067),
                    new GradientStop(Color.FromArgb(0xFF,0xBC,0xBC,0xBC),0.9133),
                    new GradientStop(Color.FromArgb(0xFF,0xC0,0xC0,0xC0),0.92),
                    new GradientStop(Color.FromArgb(0xFF,0xC4,0xC4,0xC4),0.9267),
                    new GradientStop(Color.FromArgb(0xFF,0xC8,0xC8,0xC8),0.933),
                    new GradientStop(Color.FromArgb(0xFF,0xCC,0xCC,0xCC),0.94),
                    new GradientStop(Color.FromArgb(0xFF,0xD0,0xCE,0xD0),0.9467),
                    new GradientStop(Color.FromArgb(0xFF,0xD4,0xD2,0xD4),0.9533),
                    new GradientStop(Color.FromArgb(0xFF,0xD8,0xD6,0xD8),0.96),
                    new GradientStop(Color.FromArgb(0xFF,0xDA,0xD8,0xDA),0.9667),
                    new GradientStop(Color.FromArgb(0xFF,0xDD,0xDB,0xDD),0.9733),
                    new GradientStop(Color.FromArgb(0xFF,0xE1,0xDF,0xE1),0.98),
                    new GradientStop(Color.FromArgb(0xFF,0xE5,0xE3,0xE5),0.9867),
                    new GradientStop(Color.FromArgb(0xFF,0xE9,0xE7,0xE9),0.9933),
                    new GradientStop(Color.FromArgb(0xFF,0xEB,0xE9,0xEB),1.0)
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直复杂色
        /// </summary>
        public static HDLinearGradientBrush VComplexGradientBrush
        {
            get
            {
                var name = "Vertical Complex Brush";

                // The same eleven stops as the complex preset, vertically oriented, with identical
                // colors at both ends of the range.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0xF3,0x39,0x00),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xEC,0x1B,0x3C),0.1),
                    new GradientStop(Color.FromArgb(0xFF,0xD2,0x00,0x76),0.2),
                    new GradientStop(Color.FromArgb(0xFF,0x67,0x00,0x78),0.3),
                    new GradientStop(Color.FromArgb(0xFF,0x27,0x48,0xA1),0.4),
                    new GradientStop(Color.FromArgb(0xFF,0x01,0xC0,0xE5),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0x12,0xB2,0x5A),0.6),
                    new GradientStop(Color.FromArgb(0xFF,0x4F,0xBA,0x08),0.7),
                    new GradientStop(Color.FromArgb(0xFF,0xDC,0xED,0x20),0.8),
                    new GradientStop(Color.FromArgb(0xFF,0xF7,0x9F,0x14),0.9),
                    new GradientStop(Color.FromArgb(0xFF,0xF3,0x39,0x00),1.0)
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直数字高程渐变色
        /// </summary>
        public static HDLinearGradientBrush VDEMGradientBrush
        {
            get
            {
                var name = "Vertical DEM Brush";
                // The same three stops as the DEM preset, with an angle of 90.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x7A,0x49,0x26),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0xFF,0xFF),0.5),
                    new GradientStop(Color.FromArgb(0xFF,0x17,0x72,0x17),1.0)
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }

        /// <summary>
        /// 垂直危险度渐变色
        /// </summary>
        public static HDLinearGradientBrush VDangerBrush
        {
            get
            {
                var name = "Vertical Danger Brush";
                // The same four stops as the danger preset, with an angle of 90.
                var gradientBrush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color.FromArgb(0xFF,0x00,0x00,0xFF),0.0),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0xFF,0x00),0.333),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x66,0x00),0.6666),
                    new GradientStop(Color.FromArgb(0xFF,0xFF,0x00,0x00),1.0)
                }, 90);

                return new HDLinearGradientBrush(gradientBrush, name);
            }
        }
        #endregion


        /// <summary>
        /// The hash comes from Name only, which matches Equals. Name must not be null here.
        /// Changing Name while the instance sits in a hashed collection leaves it filed under the
        /// old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The as cast gives null both for a null argument and for any other type, and both
            // cases return false below.
            var newObj = obj as HDLinearGradientBrush;
            if (newObj == null)
            {
                return false;
            }
            // Compares names only. Two separate reads of GreenGradientBrush are therefore equal,
            // and so is any hand-built instance named "Green", even if its brush or range differs.
            return newObj.Name == Name;
        }
    }
}
