/*
 * Provides a two-thumb horizontal range picker built from two sliders, LowerSlider and
 * UpperSlider, that keep lower ≤ upper. Public dependency properties carry the bounds and starting
 * values in. Once the control has loaded, the sliders are seeded from those properties. From then
 * on, each slider's ValueChanged handler pushes the other thumb if they cross, recomputes the
 * track length outside its own thumb and updates Range. RangeValueChange is raised only when the
 * computed span changes, so a chain of slider updates yields one notification; Range, LeftWidth
 * and RightWidth are outputs computed here.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LANRELIX.Control
{
    /// <summary>
    /// HRangeSliderControl.xaml 的交互逻辑
    /// </summary>
    public partial class HRangeSliderControl : UserControl
    {
        #region DependencyProperty
        /// <summary>
        ///  左滑块上限值
        /// </summary>
        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register("MinValue", typeof(double), typeof(HRangeSliderControl), new PropertyMetadata(0d, OnPropertyValueChanged));

        /// <summary>
        ///  右滑块上限值
        /// </summary>
        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(double), typeof(HRangeSliderControl), new PropertyMetadata(10d, OnPropertyValueChanged));

        /// <summary>
        /// slider 当前value
        /// </summary>
        public static readonly DependencyProperty LowerValueProperty =
            DependencyProperty.Register("LowerValue", typeof(double), typeof(HRangeSliderControl), new UIPropertyMetadata(3d, OnPropertyValueChanged));

        /// <summary>
        /// 右滑块当前值
        /// </summary>
        public static readonly DependencyProperty UpperValueProperty =
            DependencyProperty.Register("UpperValue", typeof(double), typeof(HRangeSliderControl), new UIPropertyMetadata(5d, OnPropertyValueChanged));

        /// <summary>
        /// 是否限制未步长
        /// </summary>
        public static readonly DependencyProperty IsSnapToTickEnabledProperty =
            DependencyProperty.Register("IsSnapToTickEnabled", typeof(bool), typeof(HRangeSliderControl), new UIPropertyMetadata(false));

        /// <summary>
        /// 步长
        /// </summary>
        public static readonly DependencyProperty TickFrequencyProperty =
            DependencyProperty.Register("TickFrequency", typeof(double), typeof(HRangeSliderControl), new UIPropertyMetadata(1d));

        /// <summary>
        /// 刻度值
        /// </summary>
        public static readonly DependencyProperty TickValuesProperty =
            DependencyProperty.Register("TickValues", typeof(DoubleCollection), typeof(HRangeSliderControl), new UIPropertyMetadata(null));

        /// <summary>
        /// 当前滑块值域
        /// </summary>
        public static readonly DependencyProperty RangeProperty =
            DependencyProperty.Register("Range", typeof(double), typeof(HRangeSliderControl), new UIPropertyMetadata(5d));

        /// <summary>
        /// 左侧轨道长度
        /// </summary>
        public static readonly DependencyProperty LeftWidthProperty =
            DependencyProperty.Register("LeftWidth", typeof(double), typeof(HRangeSliderControl), new UIPropertyMetadata(5d));

        /// <summary>
        /// 右侧轨道长度
        /// </summary>
        public static readonly DependencyProperty RightWidthProperty =
            DependencyProperty.Register("RightWidth", typeof(double), typeof(HRangeSliderControl), new UIPropertyMetadata(5d));

        /// <summary>
        /// 滑动条背景色
        /// </summary>
        public static readonly DependencyProperty TrackBarColorProperty =
            DependencyProperty.Register("TrackBarColor", typeof(Color), typeof(HRangeSliderControl), new UIPropertyMetadata(SystemColors.ControlDarkColor));

        /// <summary>
        /// 滑动条已滑动颜色
        /// </summary>
        public static readonly DependencyProperty RangeBarColorProperty =
            DependencyProperty.Register("RangeBarColor", typeof(Color), typeof(HRangeSliderControl), new UIPropertyMetadata(Colors.SkyBlue));
        #endregion

        #region Property
        /// <summary>
        ///  左滑块上限值
        /// </summary>
        public double MinValue
        {
            get { return (double)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        /// <summary>
        ///  右滑块上限值
        /// </summary>
        public double MaxValue
        {
            get { return (double)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        /// <summary>
        /// slider 当前value
        /// </summary>
        public double LowerValue
        {
            get { return (double)GetValue(LowerValueProperty); }
            // Range is refreshed right after the store; WPF bindings, styles and XAML attributes
            // call SetValue directly and skip this wrapper, so in those cases Range only catches
            // up when the control loads or a slider moves.
            set { SetValue(LowerValueProperty, value); SetValue(RangeProperty, UpperValue - LowerValue); }
        }

        /// <summary>
        /// 右滑块当前值
        /// </summary>
        public double UpperValue
        {
            get { return (double)GetValue(UpperValueProperty); }
            set
            {
                SetValue(UpperValueProperty, value);
                // LowerValue is read after the new upper value is stored, so Range is the new
                // span, e.g. upper 8 with lower 3 gives 5.
                SetValue(RangeProperty, UpperValue - LowerValue);
            }
        }

        /// <summary>
        /// 是否限制未步长
        /// </summary>
        public bool IsSnapToTickEnabled
        {
            get { return (bool)GetValue(IsSnapToTickEnabledProperty); }
            set { SetValue(IsSnapToTickEnabledProperty, value); }
        }

        /// <summary>
        /// 步长
        /// </summary>
        public double TickFrequency
        {
            get { return (double)GetValue(TickFrequencyProperty); }
            set { SetValue(TickFrequencyProperty, value); }
        }

        /// <summary>
        /// 刻度值
        /// </summary>
        public DoubleCollection TickValues
        {
            get { return (DoubleCollection)GetValue(TickValuesProperty); }
            set { SetValue(TickValuesProperty, value); }
        }

        /// <summary>
        /// 当前滑块值域
        /// </summary>
        public double Range
        {
            // With the registered defaults of lower 3 and upper 5, this default of 5 does not
            // match the span of 2 until the Loaded handler overwrites it with UpperValue -
            // LowerValue.
            get { return (double)GetValue(RangeProperty); }
            protected set { SetValue(RangeProperty, value); }
        }
        /// <summary>
        /// 左侧轨道长度
        /// </summary>
        public double LeftWidth
        {
            // Track length from MinValue up to the lower thumb, computed by the control only.
            get { return (double)GetValue(LeftWidthProperty); }
            protected set { SetValue(LeftWidthProperty, value); }
        }

        /// <summary>
        /// 右侧轨道长度
        /// </summary>
        public double RightWidth
        {
            // Track length from the upper thumb up to MaxValue, computed by the control only.
            get { return (double)GetValue(RightWidthProperty); }
            protected set { SetValue(RightWidthProperty, value); }
        }

        /// <summary>
        /// 滑动条背景色
        /// </summary>
        public Color TrackBarColor
        {
            get { return (Color)GetValue(TrackBarColorProperty); }
            set { SetValue(TrackBarColorProperty, value); }
        }

        /// <summary>
        /// 滑动条已滑动颜色
        /// </summary>
        public Color RangeBarColor
        {
            get { return (Color)GetValue(RangeBarColorProperty); }
            set { SetValue(RangeBarColorProperty, value); }
        }


        #endregion

        #region event
        /// <summary>
        /// 范围一旦改变，触发此事件
        /// </summary>
        public event EventHandler RangeValueChange;
        #endregion


        public HRangeSliderControl()
        {
            InitializeComponent();
            // Seeding waits for Loaded so that values assigned from markup or bindings after
            // construction are already in place.
            Loaded += RangeSlider_Loaded;
        }

        private void RangeSlider_Loaded(object sender, RoutedEventArgs e)
        {
            // A reversed initial range is rejected outright; after this, the handlers keep the
            // order as the sliders move.
            if (UpperValue < LowerValue) throw new Exception("UpperValue must be large than lower value");
            // Handlers are attached before the sliders are assigned, so seeding runs through the
            // same cross-pushing logic; with Lower ≤ Upper, assigning Upper first and then Lower
            // leaves Upper untouched when the lower handler takes the max.
            LowerSlider.ValueChanged += LowerSlider_ValueChanged;
            UpperSlider.ValueChanged += UpperSlider_ValueChanged;

            UpperSlider.Value = UpperValue;
            LowerSlider.Value = LowerValue;
            // The declared Width is used here, whereas the handlers use ActualWidth. With Width
            // 200, Min 0, Max 10, Upper 5 and Lower 3, RightWidth = 200*5/10 = 100 and LeftWidth =
            // 200*3/10 = 60. An unset Width is NaN, and equal bounds divide by zero, giving
            // infinity or NaN for doubles.
            RightWidth = Width * (MaxValue - UpperSlider.Value) / (MaxValue - MinValue);
            LeftWidth = Width * (LowerSlider.Value - MinValue) / (MaxValue - MinValue);

            // This assignment raises no RangeValueChange itself; any event during seeding came
            // from the slider handlers.
            Range = UpperValue - LowerValue;
        }

        /// <summary>
        /// Dragging the upper thumb below the lower drags the lower along. From Lower 3 and Upper
        /// 5, moving Upper to 2 sets LowerSlider to 2, whose handler takes max(2,2) = 2 for Upper;
        /// that is no change, so the recursion ends. That handler sets Range to 0 and raises the
        /// event, and back here newRange is also 0, so no second event fires.
        /// </summary>
        private void UpperSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            LowerSlider.Value = Math.Min(UpperSlider.Value, LowerSlider.Value);
            // The share of the value span above the upper thumb, scaled to the slider's rendered
            // width.
            RightWidth = UpperSlider.ActualWidth * (MaxValue - UpperSlider.Value) / (MaxValue - MinValue);

            double newRange = UpperSlider.Value - LowerSlider.Value;
            // Exact double comparison; a move that leaves the span unchanged raises nothing.
            if (Range != newRange)
            {
                Range = newRange;
                RangeValueChange?.Invoke(this, new RoutedEventArgs());
            }

        }

        private void LowerSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Mirror of the upper handler: the upper thumb is pushed up so it never sits below the
            // lower one.
            UpperSlider.Value = Math.Max(UpperSlider.Value, LowerSlider.Value);
            // The share of the value span below the lower thumb, scaled to the slider's rendered
            // width.
            LeftWidth = LowerSlider.ActualWidth * (LowerSlider.Value - MinValue) / (MaxValue - MinValue);

            double newRange = UpperSlider.Value - LowerSlider.Value;
            if (Range != newRange)
            {
                Range = newRange;
                RangeValueChange?.Invoke(this, new RoutedEventArgs());
            }

        }

        private static void OnPropertyValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }
    }
}
