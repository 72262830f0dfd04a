/*
 * Lets the user pick an integer between MinValue and MaxValue, either with minus and plus buttons
 * that move by Step or by typing into a text box. The Value wrapper clamps into the bounds, and a
 * property-changed callback catches out-of-range values stored around the wrapper. Each button
 * press or typed edit that is accepted raises ValueChanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace LANRELIX.Control
{
    /// <summary>
    /// NumberUpdownControl.xaml 的交互逻辑
    /// </summary>
    public partial class NumberUpdownControl : UserControl
    {
        #region Dependency Property
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int), typeof(NumberUpdownControl), new PropertyMetadata(2, OnValueChanged));

        public static readonly DependencyProperty StepProperty =
            DependencyProperty.Register("Step", typeof(int), typeof(NumberUpdownControl), new PropertyMetadata(1));

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(int), typeof(NumberUpdownControl), new PropertyMetadata(10));

        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register("MinValue", typeof(int), typeof(NumberUpdownControl), new PropertyMetadata(0));

        #endregion

        #region Property

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set
            {
                // Clamps into the bounds: with Min 0 and Max 10, 15 becomes 10 and -3 becomes 0.
                value = Math.Min(Math.Max(value, MinValue), MaxValue);
                SetValue(ValueProperty, value);
            }
        }

        public int Step
        {
            get { return (int)GetValue(StepProperty); }
            set { SetValue(StepProperty, value); }
        }

        public int MaxValue
        {
            get { return (int)GetValue(MaxValueProperty); }
            set
            {
                // Max cannot drop below Min and Min cannot rise above Max, so with Min 0 and Max
                // 10, setting Min to 20 stores 10; when raising both bounds, set MaxValue first.
                if (value < MinValue)
                {
                    value = MinValue;
                }
                SetValue(MaxValueProperty, value);
            }
        }

        public int MinValue
        {
            get { return (int)GetValue(MinValueProperty); }
            set
            {
                if (value > MaxValue)
                {
                    value = MaxValue;
                }
                SetValue(MinValueProperty, value);
            }
        }
        #endregion

        #region Event
        public event EventHandler ValueChanged;
        #endregion

        /// <summary>
        /// Runs on every store, including bindings that skip the wrapper. An out-of-range value is
        /// replaced by 1 through the wrapper, which clamps it; with Min 5 it ends as 5, and the
        /// re-entered callback then finds it in range.
        /// </summary>
        private static void OnValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var upDown = obj as NumberUpdownControl;
            if (upDown.Value < upDown.MinValue || upDown.Value > upDown.MaxValue)
            {
                upDown.Value = 1;
            }
        }
        public NumberUpdownControl()
        {
            InitializeComponent();
        }

        private void MinusNumber_Click(object sender, RoutedEventArgs e)
        {
            // A step that would overshoot is refused rather than clamped: with Value 1, Step 2 and
            // Min 0, nothing changes and no event fires.
            if (Value - Step < MinValue)
            {
                return;
            }

            Value -= Step;
            ValueChanged?.Invoke(this,EventArgs.Empty);
        }

        private void PlusNumber_Click(object sender, RoutedEventArgs e)
        {
            // With Value 9, Step 3 and Max 10, 12 > 10, so Value stays 9.
            if (Value + Step > MaxValue)
            {
                return;
            }

            Value += Step;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void TextBox_TextInput(object sender, TextCompositionEventArgs e)
        {
            try
            {
                //输入的字符放进文本框当前的文字里（替换选中部分），解析整个数字
                var box = (TextBox)sender;
                // With text 12, the caret after the 1 and no selection, typing 5 gives 152, which
                // the wrapper then clamps. Non-digit text or a number beyond int range makes
                // Convert.ToInt32 throw, and the catch leaves Value unchanged.
                var input = Convert.ToInt32(box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.Text));
                // The comparison uses the unclamped input, so typing past MaxValue while Value
                // already equals MaxValue still raises ValueChanged.
                if (input != Value)
                {
                    Value = input;
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
                box.CaretIndex = box.Text.Length;
            }
            catch (Exception)
            {
            }
        }
    }
}
