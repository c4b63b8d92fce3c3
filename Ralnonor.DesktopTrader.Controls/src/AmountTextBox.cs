/*
 * Implements a WPF numeric input control that keeps a decimal Value between MinValue and MaxValue
 * and offers values on a grid of Step. Text typed into the template's text box is parsed and
 * reformatted with group separators by OnTextChange, which writes Value. A Value set from outside
 * goes back to the text through ChangeText, and m_oldValueInString keeps these two paths from
 * rewriting each other. A popup list, open while the text box has keyboard focus, shows values
 * around the current one: an inverted scroll bar, whose zero end stands for the highest step,
 * counts steps, and OnScrollBarValueChange refills the rows from its position. Up and down buttons
 * snap Value to the next step, and the X and V icons show whether Value lies on the grid.
 * OnApplyTemplate must run before most handlers, since they use the template parts it looks up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Ralnonor.DesktopTrader.Controls.Common;

namespace Ralnonor.DesktopTrader.Controls
{
    public class AmountTextBox : Control
    {
        #region Fields

        /// <summary>
        /// Number format of the culture current when the control is built; every separator used for
        /// formatting, stripping and caret counting comes from it.
        /// </summary>
        private readonly NumberFormatInfo m_numberFormatInfo;
        /// <summary>
        /// Rows of the popup list as formatted strings; InitScrollBar binds a new collection each
        /// time it runs, and OnScrollBarValueChange overwrites its items in place.
        /// </summary>
        private ObservableCollection<string> m_listBoxSource;
        /// <summary>
        /// One handler instance, built in the constructor, that OnPopupOpened adds to the main
        /// window and OnPopupClosed removes.
        /// </summary>
        private readonly MouseButtonEventHandler m_mouseButtonEventHandler;
        private ScrollBar m_scrollBar;
        private Popup m_popup;
        private ListBox m_listBox;
        private TextBox m_textBox;
        private Path m_xIcon;
        private Path m_vIcon;
        private RepeatButton m_upButton;
        private RepeatButton m_downButton;
        private Window m_mainWindow;
        private Grid m_mainGrid;
        /// <summary>
        /// Row format, "N" plus the count of decimal digits in Step, set by OnStepChanged.
        /// </summary>
        private string m_listItemStringFormat;
        #endregion

        #region Dependency properties
        public Brush UnderLineBrush
        {
            get { return (Brush)GetValue(UnderLineBrushProperty); }
            set { SetValue(UnderLineBrushProperty, value); }
        }
        public Brush ValidBrush
        {
            get { return (Brush)GetValue(ValidBrushProperty); }
            set { SetValue(ValidBrushProperty, value); }
        }
        public Brush InvalidBrush
        {
            get { return (Brush)GetValue(InvalidBrushProperty); }
            set { SetValue(InvalidBrushProperty, value); }
        }

        public Brush FocusBackground
        {
            get { return (Brush) GetValue(FocusBackgroundProperty); }
            set { SetValue(FocusBackgroundProperty, value); }
        }

        public Brush DisableBrush
        {
            get { return (Brush)GetValue(DisableBrushProperty); }
            set { SetValue(DisableBrushProperty, value); }
        }

        public Brush ListBackground
        {
            get { return (Brush) GetValue(ListBackgroundProperty); }
            set { SetValue(ListBackgroundProperty, value); }
        }

        /// <summary>
        /// Index of the list row that holds the value matching the scroll bar position;
        /// OnScrollBarValueChange always sets it to the middle row.
        /// </summary>
        internal int IndexToBold
        {
            get { return (int) GetValue(IndexToBoldProperty); }
            set { SetValue(IndexToBoldProperty, value); }
        }

        public int MaxItemsToDisplay
        {
            get { return (int) GetValue(MaxItemsToDisplayProperty); }
            set { SetValue(MaxItemsToDisplayProperty, value); }
        }

        public Brush BrandBrush
        {
            get { return (Brush) GetValue(BrandBrushProperty); }
            set { SetValue(BrandBrushProperty, value); }
        }

        public decimal MaxValue
        {
            get { return (decimal) GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        public decimal MinValue
        {
            get { return (decimal) GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        /// <summary>
        /// Shown in place of an emptied text box, so clearing the text sets Value to this number.
        /// </summary>
        public decimal NullValue
        {
            get { return (decimal) GetValue(NullValueProperty); }
            set { SetValue(NullValueProperty, value); }
        }

        public decimal Step
        {
            get { return (decimal) GetValue(StepProperty); }
            set { SetValue(StepProperty, value); }
        }


        public decimal Value
        {
            get { return (decimal)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }


        public static readonly DependencyProperty ValidBrushProperty =
            DependencyProperty.Register("ValidBrush", typeof(Brush), typeof(AmountTextBox), new PropertyMetadata(Brushes.DarkGreen));
        public static readonly DependencyProperty InvalidBrushProperty =
            DependencyProperty.Register("InvalidBrush", typeof(Brush), typeof(AmountTextBox), new PropertyMetadata(Brushes.DarkRed));
        public static readonly DependencyProperty FocusBackgroundProperty =
            DependencyProperty.Register("FocusBackground", typeof (Brush), typeof (AmountTextBox),
                new PropertyMetadata(Brushes.Black));
        public static readonly DependencyProperty DisableBrushProperty =
            DependencyProperty.Register("DisableBrush", typeof(Brush), typeof(AmountTextBox),
                new PropertyMetadata(Brushes.Black));
        public static readonly DependencyProperty UnderLineBrushProperty =
            DependencyProperty.Register("UnderLineBrush", typeof(Brush), typeof(AmountTextBox),
                new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty MaxItemsToDisplayProperty =
            DependencyProperty.Register("MaxItemsToDisplay", typeof(int), typeof(AmountTextBox),
                new PropertyMetadata(5, (d, e) => (d as AmountTextBox).OnMaxItemsToDisplayChange()));
        public static readonly DependencyProperty ListBackgroundProperty =
            DependencyProperty.Register("ListBackground", typeof(Brush), typeof(AmountTextBox),
                new PropertyMetadata(Brushes.DimGray));
        public static readonly DependencyProperty BrandBrushProperty =
            DependencyProperty.Register("BrandBrush", typeof(Brush), typeof(AmountTextBox),
                new PropertyMetadata(Brushes.Red));
        internal static readonly DependencyProperty IndexToBoldProperty =
            DependencyProperty.Register("IndexToBold", typeof(int), typeof(AmountTextBox),
                new PropertyMetadata(0));
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(decimal), typeof(AmountTextBox),
                new FrameworkPropertyMetadata(new decimal(0), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((AmountTextBox)d).OnValueChanged(e)));
        /// <summary>
        /// Defaults to decimal.MaxValue, so with the default MinValue and Step the step count in
        /// InitScrollBar overflows int and falls back to int.MaxValue.
        /// </summary>
        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(decimal), typeof(AmountTextBox), new FrameworkPropertyMetadata(decimal.MaxValue, (d, e) => (d as AmountTextBox).OnMaxValueChange()));
        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register("MinValue", typeof(decimal), typeof(AmountTextBox), new FrameworkPropertyMetadata(new decimal(0), (d, e) => (d as AmountTextBox).OnMinValueChanged()));
        public static readonly DependencyProperty NullValueProperty =
            DependencyProperty.Register("NullValue", typeof(decimal), typeof(AmountTextBox), new FrameworkPropertyMetadata(new decimal(0)));
        public static readonly DependencyProperty StepProperty =
            DependencyProperty.Register("Step", typeof(decimal), typeof(AmountTextBox), new FrameworkPropertyMetadata(new decimal(1), (d, e) => (d as AmountTextBox).OnStepChanged()));
        #endregion

        static AmountTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AmountTextBox), new FrameworkPropertyMetadata(typeof(AmountTextBox)));
        }

        public AmountTextBox()
        {
            m_numberFormatInfo = GetNumberFormatInfo();
            m_mouseButtonEventHandler = MainWindowMouseDownEvent;
        }

        private NumberFormatInfo GetNumberFormatInfo()
        {
            return NumberFormatInfo.CurrentInfo;
        }

        #region callbacks
        /// <summary>
        /// Any change to the limits or to the row count rebuilds the scroll range and the rows.
        /// </summary>
        private void OnMaxValueChange()
        {
            InitScrollBar();
        }

        /// <summary>
        /// Runs for handled events too; the first left press on an unfocused text box is marked
        /// handled and only focuses the box, so the select-all from GotFocus is not replaced by a
        /// caret from the click.
        /// </summary>
        private void SelectivelyIgnoreMouseButton(MouseButtonEventArgs e)
        {
            if (!m_textBox.IsKeyboardFocusWithin)
            {
                e.Handled = true;
                m_textBox.Focus();
            }
        }

        private void OnMaxItemsToDisplayChange()
        {
            InitScrollBar();
        }

        private void OnMinValueChanged()
        {
            InitScrollBar();
        }

        /// <summary>
        /// Counts digits after the point in Step's invariant text, trailing zeros that a decimal
        /// keeps included: Step 0.25 gives "N2", 1.50m gives "N2", 5 gives "N0"; the list is then
        /// rebuilt.
        /// </summary>
        private void OnStepChanged()
        {

            var parts = Step.ToString(CultureInfo.InvariantCulture).Split('.');
            int numberDecimalDigits = 0;
            if (parts.Length > 1)
            {
                numberDecimalDigits = parts[1].Length;
            }
            m_listItemStringFormat = "N" + numberDecimalDigits;
            InitScrollBar();
        }

        private void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            var newValue = (decimal)e.NewValue;
            CalcScrollBarPosition();
            // When the text the control last wrote already parses to the new value, as after
            // typing, it is left alone; rewriting would reformat with Step's scale, turning a
            // typed 1.25 into 1 when Step is 1.
            if (m_oldValueInString != string.Empty && newValue == Convert.ToDecimal(m_oldValueInString))
                return;
            ChangeText(newValue);
        }
        #endregion

        /// <summary>
        /// The template must supply every named part, since each is used below without a null
        /// check.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            m_mainWindow = this.FindMainWindow();

            m_textBox = GetTemplateChild("PART_TextBox") as TextBox;
            m_xIcon = GetTemplateChild("PART_XIcon") as Path;
            m_vIcon = GetTemplateChild("PART_VIcon") as Path;
            m_upButton = GetTemplateChild("PART_UpButton") as RepeatButton;
            m_downButton = GetTemplateChild("PART_DownButton") as RepeatButton;
            m_popup = GetTemplateChild("PART_Popup") as Popup;
            m_listBox = GetTemplateChild("PART_ListBox") as ListBox;
            m_scrollBar = GetTemplateChild("PART_ScrollBar") as ScrollBar;
            m_mainGrid = GetTemplateChild("PART_Root") as Grid;

            // Only the first change of each TextChanged event is passed on.
            m_textBox.TextChanged += (s, e) => OnTextChange(e.Changes.First());
            // A negative Delta adds one to the bar, which on the inverted bar shows values one
            // step lower; the wheel only scrolls the list and leaves Value alone.
            m_mainGrid.MouseWheel += (s, e) => OnMouseWheel(e.Delta < 0);
            m_textBox.MouseDoubleClick += (s, e) => SelectAllText();
            m_upButton.Click += (s, e) => OnUpClick();
            m_downButton.Click += (s, e) => OnDownClick();
            m_popup.Opened += (s, e) => OnPopupOpened();
            m_popup.Closed += (s, e) => OnPopupClosed();
            m_textBox.PreviewKeyDown += (s, e) => OnPreviewKeyDownInTextBox(e);
            m_textBox.GotFocus += (s, e) => SelectAllText();
            m_textBox.IsKeyboardFocusWithinChanged += (s, e) => OnTextBoxKeyboardFocusWithinChanged();
            // The true argument makes these handlers run even for mouse events the text box has
            // already handled.
            m_textBox.AddHandler(PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler((s, e) => SelectivelyIgnoreMouseButton(e)), true);
            m_textBox.AddHandler(Mouse.MouseDownEvent, new MouseButtonEventHandler(HandleClickInTextBox), true);
            m_scrollBar.ValueChanged += (s, e) => OnScrollBarValueChange((int)e.NewValue);
            m_listBox.SelectionChanged += (s, e) => OnListBoxSelectionChanged(e.AddedItems);

            // Builds the rows now that the parts exist; property callbacks that ran earlier
            // returned at the null check on m_scrollBar.
            InitScrollBar();
            // The TextChanged this raises runs OnTextChange, which reformats the plain text with
            // group separators and records it in m_oldValueInString.
            m_textBox.Text = Value.ToString(m_numberFormatInfo);
            m_vIcon.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Keeps the popup open exactly while the text box holds keyboard focus, so clearing focus
        /// anywhere closes it; the V icon follows focus unless the X icon is showing.
        /// </summary>
        private void OnTextBoxKeyboardFocusWithinChanged()
        {
            var isOpen = m_textBox.IsKeyboardFocusWithin;
            m_popup.IsOpen = isOpen;
            if (m_xIcon.IsVisible == false)
            {
                m_vIcon.Visibility = isOpen ? Visibility.Visible : Visibility.Collapsed;
            }
                
            if (isOpen)
            {
                SelectAllText();
            }
        }

        private void OnPreviewKeyDownInTextBox(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    // Clearing focus closes the popup through OnTextBoxKeyboardFocusWithinChanged.
                    Keyboard.ClearFocus();
                    break;

                case Key.Enter:
                    // Commits the middle row, the value matching the bar; a blank row fails to
                    // parse and leaves the text as it was.
                    e.Handled = true;
                    decimal result;
                    if (decimal.TryParse(m_listBox.Items[IndexToBold].ToString(), out result))
                    {
                        ChangeText(result);
                    }

                    Keyboard.ClearFocus();
                    break;

                case Key.Up:
                    // The bar is inverted, so lowering it by one shows values one step higher; the
                    // middle row is then selected, whose value OnListBoxSelectionChanged writes to
                    // the text when the selection changes.
                    m_scrollBar.Value -= 1d;
                    m_listBox.SelectedIndex = IndexToBold;
                    break;

                case Key.Down:
                    m_scrollBar.Value += 1d;
                    m_listBox.SelectedIndex = IndexToBold;
                    break;

                case Key.PageUp:
                    // Page keys move two steps in the same directions as the arrows.
                    m_scrollBar.Value -= 2d;
                    m_listBox.SelectedIndex = IndexToBold;
                    break;

                case Key.PageDown:
                    m_scrollBar.Value += 2d;
                    m_listBox.SelectedIndex = IndexToBold;
                    break;
            }
        }

        private void HandleClickInTextBox(object sender, MouseButtonEventArgs e)
        {
            // Registered for handled mouse-down events too, so any press in the text box opens the
            // popup, even when it already has focus.
            m_popup.IsOpen = true;
        }

        private void OnPopupClosed()
        {
            // Detaches what OnPopupOpened attached, so the window handlers act only while the
            // popup is open.
            m_mainWindow.RemoveHandler(Mouse.MouseDownEvent, m_mouseButtonEventHandler);
            m_mainWindow.LocationChanged -= OnMainWindowLocationChanged;
        }

        private void OnPopupOpened()
        {
            // Re-syncs the bar with Value, which may have changed while closed; the window handler
            // also receives presses other controls have handled.
            CalcScrollBarPosition();
            m_mainWindow.AddHandler(Mouse.MouseDownEvent, m_mouseButtonEventHandler, true);
            m_mainWindow.LocationChanged += OnMainWindowLocationChanged;
        }

        private void OnMainWindowLocationChanged(object sender, EventArgs e)
        {
            m_popup.IsOpen = false;
        }

        /// <summary>
        /// Bar Maximum stands for MinValue and Minimum for the highest step, so values at or past a
        /// limit pin the matching end. Between them an off-grid step count is rounded up: MinValue
        /// 0, Step 0.5, Value 1.2 gives 2.4, raised to 3, so the middle row shows 1.5.
        /// </summary>
        private void CalcScrollBarPosition()
        {
            if (m_scrollBar == null)
                return;
            if (Value <= MinValue)
            {
                m_scrollBar.Value = m_scrollBar.Maximum;
                return;
            }

            if (Value >= MaxValue)
            {
                m_scrollBar.Value = m_scrollBar.Minimum;
                return;
            }

            decimal rest = (Value - MinValue) / Step;
            if (rest % 1 != 0)
                rest++;
            m_scrollBar.Value = m_scrollBar.Maximum - (double)decimal.Truncate(rest);
        }

        /// <summary>
        /// Presses inside this control are ignored; any other press in the window clears keyboard
        /// focus, which closes the popup.
        /// </summary>
        private void MainWindowMouseDownEvent(object sender, MouseButtonEventArgs e)
        {
            if (IsMouseOver)
                return;
            Keyboard.ClearFocus();
        }

        private void OnMouseWheel(bool isUp)
        {
            if (isUp)
                m_scrollBar.Value += 1;
            else
                m_scrollBar.Value -= 1;
        }

        /// <summary>
        /// The scroll bar counts whole steps between MinValue and MaxValue, and the list is rebuilt
        /// with at most MaxItemsToDisplay empty rows that OnScrollBarValueChange then fills.
        /// </summary>
        private void InitScrollBar()
        {
            if (m_scrollBar == null)
                return;
            m_scrollBar.Minimum = 0;
            try
            {
                // The cast truncates: MinValue 0, MaxValue 10, Step 3 gives 3, for values 0, 3, 6
                // and 9. A quotient too large for int, or a zero Step, throws and falls back to
                // int.MaxValue.
                m_scrollBar.Maximum = (int)((MaxValue - MinValue) / Step);
            }
            catch
            {
                m_scrollBar.Maximum = int.MaxValue;
            }
            m_listBoxSource = new ObservableCollection<string>();
            // Fewer rows than MaxItemsToDisplay when the limits hold fewer values: Maximum 2 means
            // 3 values, so with 5 rows wanted only 3 are made.
            int maxItems = m_scrollBar.Maximum >= MaxItemsToDisplay - 1 ? MaxItemsToDisplay : (int)m_scrollBar.Maximum + 1;
            for (int index = 0; index < maxItems; index++)
            {
                m_listBoxSource.Add(string.Empty);
            }

            m_listBox.ItemsSource = m_listBoxSource;
            // Fills the rows directly, since ValueChanged does not fire when the bar keeps its old
            // value.
            CalcScrollBarPosition();
            OnScrollBarValueChange((int)m_scrollBar.Value);
        }

        /// <summary>
        /// Turns the bar position back into a step count from MinValue and puts that value in the
        /// middle row, higher ones above, lower ones below, blanking any outside the limits.
        /// MinValue 0, MaxValue 100, Step 1, five rows, count 10: rows read 12, 11, 10, 9, 8; count
        /// 0: 2, 1, 0 and two blanks.
        /// </summary>
        private void OnScrollBarValueChange(int newValue)
        {
            newValue = (int)m_scrollBar.Maximum - newValue;
            decimal firstItemInListBox = MinValue + newValue * Step;

            var itemsCount = m_listBoxSource.Count;
            // With an even row count the middle is the lower of the two centre rows: four rows
            // give index 2.
            int middle = itemsCount/2;
            var numbersToAssign = new List<decimal?>(itemsCount);
            for(int i =0 ;i< itemsCount ;i++)
            {
                numbersToAssign.Add(0);
            }
            numbersToAssign[middle] = firstItemInListBox;
            for (int i = middle - 1; i >= 0; i--)
            {
                numbersToAssign[i] = firstItemInListBox + Step*(middle - i);
            }
            for (int i = middle + 1; i <itemsCount; i++)
            {
                numbersToAssign[i] = firstItemInListBox - Step*(i - middle);
            }
            for (int i = 0; i < m_listBoxSource.Count; i++)
            {
                if (numbersToAssign[i] > MaxValue || numbersToAssign[i] < MinValue)
                    numbersToAssign[i] = null;
            }

            for (int i = 0; i < itemsCount; i++)
            {
                m_listBoxSource[i] = numbersToAssign[i].HasValue ? numbersToAssign[i].Value.ToString(m_listItemStringFormat) : string.Empty;
            }

            IndexToBold = middle;
        }

        /// <summary>
        /// Rows hold group-separated text, which decimal.TryParse with its default number style
        /// accepts; a blank row fails to parse and is ignored.
        /// </summary>
        private void OnListBoxSelectionChanged(IList addedItems)
        {
            if (addedItems.Count <= 0)
            {
                return;
            }
            decimal result;
            if (decimal.TryParse(addedItems[0].ToString(), out result))
            {
                ChangeText(result);
            }
        }

        /// <summary>
        /// Also shows the V icon unless the X icon is visible.
        /// </summary>
        private void SelectAllText()
        {
            m_textBox.SelectAll();
            if (m_xIcon.IsVisible == false)
            {
                m_vIcon.Visibility = Visibility.Visible;
            }
                
        }

        /// <summary>
        /// Values outside the limits are first clamped to the limit they passed. Otherwise Value
        /// snaps down to the grid and goes one step up: MinValue 0, Step 0.5, Value 1.2 leaves
        /// remainder 0.2 and becomes 1.5, while 1.5 becomes 2.0; the result is capped at MaxValue.
        /// </summary>
        private void OnUpClick()
        {
            if (Value == MaxValue)
            {
                return;
            }

            if (Value < MinValue)
            {
                Value = MinValue;
                return;
            }

            if (Value > MaxValue)
            {
                Value = MaxValue;
                return;
            }

            decimal rest = (Value - MinValue) % Step;
            decimal result = Value - rest + Step;
            Value = result > MaxValue ? MaxValue : result;
        }

        /// <summary>
        /// On the grid Value drops one whole step, 1.5 to 1.0 with Step 0.5; off the grid it only
        /// falls to the grid point below, 1.2 to 1.0, and never below MinValue.
        /// </summary>
        private void OnDownClick()
        {
            if (Value == MinValue)
            {
                return;
            }

            if (Value < MinValue)
            {
                Value = MinValue;
                return;
            }

            if (Value > MaxValue)
            {
                Value = MaxValue;
                return;
            }

            decimal rest = (Value - MinValue) % Step;
            if (rest == 0)
            {
                Value -= Step;
                return;
            }
            decimal result = Value - rest;
            Value = (result < MinValue) ? MinValue : result;
        }

        /// <summary>
        /// Uses as many decimals as Step's scale, which decimal.GetBits keeps in bits 16 to 23 of
        /// its fourth element and byte 2 selects in little-endian order: Step 0.25 gives "N2", so 3
        /// shows two decimals. Setting Text runs OnTextChange, which parses it and sets Value.
        /// </summary>
        private void ChangeText(decimal value)
        {
            if (m_textBox == null)
                return;
            
            m_textBox.Text = value.ToString(string.Format("N{0}", BitConverter.GetBytes(decimal.GetBits(Step)[3])[2]), m_numberFormatInfo);
        }


        /// <summary>
        /// Text the control itself last wrote after formatting, empty until the first edit;
        /// OnTextChange compares against it and restores it on bad input, and OnValueChanged parses
        /// it.
        /// </summary>
        private string m_oldValueInString = string.Empty;
        private void OnTextChange(TextChange textChange)
        {
            char numberGroupSeparator = m_numberFormatInfo.NumberGroupSeparator.First();
            string decimalSeparator = m_numberFormatInfo.NumberDecimalSeparator;
            // An emptied box is refilled with NullValue and the caret put after it; that write
            // comes back through this method and sets Value.
            if (m_textBox.Text == string.Empty)
            {
                m_textBox.Text = NullValue.ToString(m_numberFormatInfo);
                m_textBox.SelectionStart = m_textBox.Text.Length;
                return;
            }
            // A backspace over a group separator also removes the digit in front of it, and a
            // delete the digit after it, because the separator alone would only be inserted again
            // by the reformatting.
            if (textChange.RemovedLength == 1 && textChange.AddedLength == 0 && textChange.Offset < m_oldValueInString.Length)
            {
                char oldchar = m_oldValueInString[textChange.Offset];
                if (oldchar.Equals(numberGroupSeparator))
                {
                    int digitOffset = Keyboard.IsKeyDown(Key.Delete) ? textChange.Offset : textChange.Offset - 1;
                    m_textBox.Text = m_textBox.Text.Remove(digitOffset, 1);
                    m_textBox.SelectionStart = digitOffset;
                    return;
                }
            }

            // A single typed group separator is removed again, leaving the caret where it was
            // typed.
            if (textChange.RemovedLength == 0 && textChange.AddedLength == 1)
            {
                if (m_textBox.Text[textChange.Offset].Equals(numberGroupSeparator))
                {
                    m_textBox.Text = m_textBox.Text.Remove(textChange.Offset, 1);
                    m_textBox.SelectionStart = textChange.Offset;
                    return;
                }
            }
            // Stops on the text this method wrote at its end, since that string is stored before
            // the write.
            if (m_textBox.Text == m_oldValueInString)
            {
                return;
            }

            // Group separators and a trailing decimal separator are stripped, and digits after the
            // separator counted so typed zeros survive: with comma groups and a point, "1,234.50"
            // parses as 1234.50 with 2 decimals and is written back as 1,234.50.
            var newNumberAsString = m_textBox.Text;
            var endsWithDecimal = newNumberAsString.EndsWith(decimalSeparator);
            int numberOfDecimals = 0;
            newNumberAsString = newNumberAsString.Replace(numberGroupSeparator.ToString(), string.Empty);
            if (endsWithDecimal)
                newNumberAsString = newNumberAsString.Remove(newNumberAsString.Length - 1);
            if (!endsWithDecimal && newNumberAsString.Contains(decimalSeparator))
                numberOfDecimals = newNumberAsString.Split(decimalSeparator.First()).Last().Length;
            decimal result;
            // Text that does not parse, such as a typed letter, is replaced by the last formatted
            // string.
            if (!decimal.TryParse(newNumberAsString, out result))
            {
                m_textBox.Text = m_oldValueInString;
                m_textBox.SelectionStart = textChange.Offset;
                return;
            }
            // Text ending in the decimal separator is kept as a whole number plus the separator so
            // decimals can follow: "1234." is shown as "1,234.".
            if (endsWithDecimal)
            {
                m_textBox.Text = result.ToString("N0", m_numberFormatInfo) + decimalSeparator;
                m_oldValueInString = m_textBox.Text;
                Value = result;
                return;
            }

            // The caret is worked out from the unformatted text before it is overwritten, and
            // m_oldValueInString is stored before Text so the write's own TextChanged returns
            // early.
            string newValueAfterFormatted = result.ToString(string.Format("N{0}", numberOfDecimals), m_numberFormatInfo);
            var cursorPosition = CalcSelectionStart(m_oldValueInString, m_textBox.Text, newValueAfterFormatted, textChange);
            m_oldValueInString = newValueAfterFormatted;
            m_textBox.Text = newValueAfterFormatted;
            m_textBox.SelectionStart = cursorPosition;
            Value = result;
            CheckValidation();
        }

        /// <summary>
        /// Valid means within the limits and a whole number of steps from MinValue: with MinValue 0
        /// and Step 0.5, 1.5 passes and 1.2 shows the X icon; the V icon appears only while the
        /// text box has focus.
        /// </summary>
        private void CheckValidation()
        {
            if (Value >= MinValue && Value <= MaxValue && (Value - MinValue)%Step == 0)
            {
                m_xIcon.Visibility = Visibility.Collapsed;
                if (m_textBox.IsKeyboardFocusWithin)
                {
                    m_vIcon.Visibility = Visibility.Visible;
                }
            }
            else
            {
                m_vIcon.Visibility = Visibility.Collapsed;
                m_xIcon.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Keeps the caret after the same count of non-separator characters: counts those left of
        /// the change in the old text, adds typed ones, then walks the formatted text past
        /// separators. "1,234" with 9 typed before the 2 gives count 2, so in "19,234" the caret
        /// lands after "19". Edits at the end or into empty text go to the end.
        /// </summary>
        private int CalcSelectionStart(string oldValue, string newValueBeforeFormatted, string newValueAfterFormatted, TextChange textChange)
        {
            char numberGroupSeparator = m_numberFormatInfo.NumberGroupSeparator.First();
            if (string.IsNullOrEmpty(oldValue))
            {
                return newValueAfterFormatted.Length;
            }

            if (textChange.Offset == oldValue.Length)
            {
                return newValueAfterFormatted.Length;
            }

            int olderDigitsLen = textChange.Offset;
            for (var i = textChange.Offset - 1; i >= 0; i--)
            {
                if (oldValue[i] == numberGroupSeparator)
                {
                    olderDigitsLen--;
                }
            }

            if (textChange.AddedLength > 0)
            {
                olderDigitsLen += textChange.AddedLength;
            }

            for (int i = 0; i < textChange.AddedLength; i++)
            {
                if (newValueBeforeFormatted[textChange.Offset + i] == numberGroupSeparator)
                {
                    olderDigitsLen--;
                }
            }
            int newCursorPosition = 0;
            if (olderDigitsLen > newValueAfterFormatted.Length)
            {
                return newValueAfterFormatted.Length;
            }

            for (int i = 0; i < olderDigitsLen; i++)
            {
                newCursorPosition++;
                if (newValueAfterFormatted[i] == numberGroupSeparator)
                {
                    olderDigitsLen++;
                }
            }

            return newCursorPosition;
        }
    }
}
