/*
 * Content control that shows and hides another element, named by TargetName, by setting that
 * element's height. The expanded height is read from the target's Height at initialization and
 * then adjusted as this control's own height changes. Each left-button release flips IsExpand, and
 * its change callback calls Expand or Unexpand. Both swap the ArrowUpVisibility and
 * ArrowDownVisibility values and start a one-keyframe storyboard on the target's height: the
 * remembered height on expand, and this control's own height on collapse.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Input;

namespace PBOX.FOFMgr.Core.Infrastructure.Controls
{
    public class ExpandPanelButton : ContentControl
    {
        /// <summary>
        /// Height that Expand applies to the target. Example: captured as 200; the button's height
        /// then going from 30 to 50 gives 200 + (30 - 50) = 180.
        /// </summary>
        double _targetHeight;
        /// <summary>
        /// Recreated on every ExpandStoryboard call, so only the latest storyboard and its
        /// animation are kept.
        /// </summary>
        Storyboard _storyboard;
        DoubleAnimationUsingKeyFrames _animationFrames;

        public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register("TargetName", typeof(FrameworkElement), typeof(ExpandPanelButton), new PropertyMetadata(null));
        public static readonly DependencyProperty ArrowDirectionProperty = DependencyProperty.Register("ArrowDirection", typeof(double), typeof(ExpandPanelButton), new PropertyMetadata(180.0));
        public static readonly DependencyProperty ArrowUpVisibilityProperty = DependencyProperty.Register("ArrowUpVisibility", typeof(Visibility), typeof(ExpandPanelButton), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty ArrowDownVisibilityProperty = DependencyProperty.Register("ArrowDownVisibility", typeof(Visibility), typeof(ExpandPanelButton), new PropertyMetadata(Visibility.Collapsed));
        /// <summary>
        /// Defaults to true, which matches the arrow defaults (up visible, down collapsed). The
        /// change callback fires only when the value actually changes, so the initial state runs
        /// neither Expand nor Unexpand.
        /// </summary>
        public static readonly DependencyProperty IsExpandProperty = DependencyProperty.Register("IsExpand", typeof(bool), typeof(ExpandPanelButton), new PropertyMetadata(true, IsExpandPropertyChanged));
        public static readonly DependencyProperty ExpandDirectionProperty = DependencyProperty.Register("ExpandDirection", typeof(ExpandDirection), typeof(ExpandPanelButton), new PropertyMetadata(ExpandDirection.Down));
        

        public FrameworkElement TargetName
        {
            get { return (FrameworkElement)GetValue(TargetNameProperty); }
            set { SetValue(TargetNameProperty, value); }
        }
        public double ArrowDirection
        {
            get { return (double)GetValue(ArrowDirectionProperty); }
            set { SetValue(ArrowDirectionProperty, value); }
        }
        public Visibility ArrowUpVisibility
        {
            get { return (Visibility)GetValue(ArrowUpVisibilityProperty); }
            set { SetValue(ArrowUpVisibilityProperty, value); }
        }
        public Visibility ArrowDownVisibility
        {
            get { return (Visibility)GetValue(ArrowDownVisibilityProperty); }
            set { SetValue(ArrowDownVisibilityProperty, value); }
        }
        public bool IsExpand
        {
            get { return (Boolean)GetValue(IsExpandProperty); }
            set { SetValue(IsExpandProperty, value); }
        }

        /// <summary>
        /// Dispatches on the new value: true calls Expand and false calls Unexpand. Setting
        /// IsExpand from code or a binding therefore moves the target the same way a click does.
        /// </summary>
        private static void IsExpandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((Boolean)e.NewValue)
                ((ExpandPanelButton)d).Expand();
            else
                ((ExpandPanelButton)d).Unexpand();
        }

        public ExpandDirection ExpandDirection
        {
            get { return (ExpandDirection)GetValue(ExpandDirectionProperty); }
            set { SetValue(ExpandDirectionProperty, value); }
        }  
              
        public ExpandPanelButton()
        {

        }

        /// <summary>
        /// TargetName must already be set when initialization finishes, because its Height is read
        /// here. An unset Height is NaN in WPF, and that NaN is the value Expand would later apply.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            _targetHeight = TargetName.Height;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // Keeps the expanded height in step with this control's size: when the button grows by
            // some amount after its first layout, the remembered height shrinks by the same amount.
            if (sizeInfo.PreviousSize.Height != 0)
                _targetHeight += sizeInfo.PreviousSize.Height - sizeInfo.NewSize.Height;
        }

        /// <summary>
        /// Uses the tunnelling preview event, so the toggle still runs when an element inside the
        /// content handles the bubbling mouse-up itself.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonUp(e);
            this.SetValue(IsExpandProperty, !IsExpand);
        }

        public void Expand()
        {
            ArrowUpVisibility = Visibility.Visible;
            ArrowDownVisibility = Visibility.Collapsed;
            
            ExpandStoryboard(_targetHeight, ExpandDirection.Down);
        }

        public void Unexpand()
        {
            ArrowUpVisibility = Visibility.Collapsed;
            ArrowDownVisibility = Visibility.Visible;

            // Height stays NaN unless it is set explicitly, and in that case the laid-out
            // ActualHeight is used instead. Collapsing therefore shrinks the target to the same
            // height as this button.
            ExpandStoryboard(double.IsNaN(this.Height) ? this.ActualHeight : this.Height, ExpandDirection.Down);
        }

        private void ExpandStoryboard(double value, ExpandDirection direction)
        {
            _storyboard = new Storyboard();
            _animationFrames = new DoubleAnimationUsingKeyFrames();
            // A single discrete keyframe over 1 ms makes the change an immediate jump rather than
            // a visible animation. The storyboard's default hold-at-end behaviour keeps the value
            // applied after it finishes.
            _animationFrames.Duration = new Duration(TimeSpan.FromMilliseconds(1));
            DiscreteDoubleKeyFrame keyFrame = new DiscreteDoubleKeyFrame() { Value = value };
            _animationFrames.KeyFrames.Add(keyFrame);

            Storyboard.SetTarget(_animationFrames, TargetName);
            // Both callers pass ExpandDirection.Down, so Height is the property animated; Left or
            // Right would switch the target to Width.
            PropertyPath path = ((direction == ExpandDirection.Left) || (direction == ExpandDirection.Right)) ? new PropertyPath("Width") : new PropertyPath("Height");
            Storyboard.SetTargetProperty(_animationFrames, path);
            _storyboard.Children.Add(_animationFrames);
            _storyboard.Begin();
        }
    }
}
