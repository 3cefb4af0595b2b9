/*
 * A content control that switches a target element between a remembered expanded height and this
 * button's own height. A left-button release flips IsExpand. A value-change hook set up in the
 * constructor then calls Expand or Unexpand, which swap the arrow visibilities and run a one-frame
 * storyboard on the target's Height. The expanded height is read from the target at initialization
 * and is shifted as the button resizes, so TargetName must already be set by then.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace PBOX.UI.Controls
{
    /// <summary>
    /// 伸缩区域的按钮
    /// </summary>
    public class ExpandPanelButton : ContentControl
    {
        /// <summary>
        /// Height the target returns to on expand. It is captured in OnInitialized and adjusted in
        /// OnRenderSizeChanged.
        /// </summary>
        private double _targetHeight;
        /// <summary>
        /// Most recent storyboard and its key-frame animation, both rebuilt on every expand or
        /// collapse.
        /// </summary>
        private Storyboard _storyboard;
        private DoubleAnimationUsingKeyFrames _animationFrames;
        /// <summary>
        /// Descriptor used to watch IsExpand on this instance, because the property is registered
        /// without a change callback.
        /// </summary>
        private DependencyPropertyDescriptor _isExpandChanged;
        private static bool _isExpand = true;

        /// <summary>
        /// 目标名称属性
        /// </summary>
        public static readonly DependencyProperty TargetNameProperty =
            DependencyProperty.Register("TargetName",
                                        typeof(FrameworkElement),
                                        typeof(ExpandPanelButton),
                                        new PropertyMetadata(null)
                                        );

        /// <summary>
        /// 获取或设置目标名称
        /// </summary>
        public FrameworkElement TargetName
        {
            get { return (FrameworkElement)GetValue(TargetNameProperty); }
            set { SetValue(TargetNameProperty, value); }
        }


        /// <summary>
        /// 箭头方向属性
        /// </summary>
        public static readonly DependencyProperty ArrowDirectionProperty =
            DependencyProperty.Register("ArrowDirection",
                                        typeof(double),
                                        typeof(ExpandPanelButton),
                                        new PropertyMetadata(180d)
                                        );

        /// <summary>
        /// 箭头方向
        /// </summary>
        public double ArrowDirection
        {
            get { return (double)GetValue(ArrowDirectionProperty); }
            set { SetValue(ArrowDirectionProperty, value); }
        }


        /// <summary>
        /// 箭头朝上时可见性属性
        /// </summary>
        public static readonly DependencyProperty ArrowUpVisibilityProperty =
            DependencyProperty.Register("ArrowUpVisibility",
                                        typeof(Visibility),
                                        typeof(ExpandPanelButton),
                                        new PropertyMetadata(Visibility.Visible)
                                        );

        /// <summary>
        /// 箭头朝上时可见性
        /// </summary>
        public Visibility ArrowUpVisibility
        {
            get { return (Visibility)GetValue(ArrowUpVisibilityProperty); }
            set { SetValue(ArrowUpVisibilityProperty, value); }
        }


        /// <summary>
        /// 箭头朝下时可见性属性
        /// </summary>
        public static readonly DependencyProperty ArrowDownVisibilityProperty =
            DependencyProperty.Register("ArrowDownVisibility",
                                        typeof(Visibility),
                                        typeof(ExpandPanelButton),
                                        new PropertyMetadata(Visibility.Collapsed)
                                        );

        /// <summary>
        /// 箭头朝下时可见性
        /// </summary>
        public Visibility ArrowDownVisibility
        {
            get { return (Visibility)GetValue(ArrowDownVisibilityProperty); }
            set { SetValue(ArrowDownVisibilityProperty, value); }
        }


        /// <summary>
        /// 是否展开属性
        /// </summary>
        public static readonly DependencyProperty IsExpandProperty =
            DependencyProperty.Register("IsExpand",
                                        typeof(bool),
                                        typeof(ExpandPanelButton),
                                        new PropertyMetadata(true)
                                        );

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool IsExpand
        {
            // Defaults to true, matching the target's starting height, so no storyboard runs until
            // the first toggle.
            get { return (bool)GetValue(IsExpandProperty); }
            set { SetValue(IsExpandProperty, value); }
        }

        /// <summary>
        /// 展开方向属性
        /// </summary>
        public static readonly DependencyProperty ExpandDirectionProperty =
            DependencyProperty.Register("ExpandDirection",
                                        typeof(ExpandDirection),
                                        typeof(ExpandPanelButton),
                                        new PropertyMetadata(ExpandDirection.Down)
                                        );

        /// <summary>
        /// 展开方向
        /// </summary>
        public ExpandDirection ExpandDirection
        {
            get { return (ExpandDirection)GetValue(ExpandDirectionProperty); }
            set { SetValue(ExpandDirectionProperty, value); }
        }


        #region 依赖属性结束，开始事件

        /// <summary>
        /// 构造器
        /// </summary>
        public ExpandPanelButton()
        {

            // Hooking the value change, rather than reacting only in the click handler, makes
            // bindings and code that set IsExpand also expand or collapse the target.
            _isExpandChanged = DependencyPropertyDescriptor.FromProperty(IsExpandProperty, typeof(ExpandPanelButton));
            _isExpandChanged.AddValueChanged(this, IsExpandPropertyChanged);
        }
        /// <summary>
        /// 初始化时
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnInitialized(EventArgs e)
        {

            base.OnInitialized(e);
            // A missing TargetName throws here. A target with no explicit Height stores NaN as the
            // expanded height.
            _targetHeight = TargetName.Height;
        }
        /// <summary>
        /// 应用模板时
        /// </summary>
        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();
        }
        /// <summary>
        /// 改变大小时
        /// </summary>
        /// <param name="sizeInfo">大小信息</param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {

            base.OnRenderSizeChanged(sizeInfo);

            // Moves the remembered height opposite to this button's size change after its first
            // layout. For example, if the button grows from 20 to 30, the target's expand height drops by 10.
            if (sizeInfo.PreviousSize.Height != 0)
                _targetHeight += sizeInfo.PreviousSize.Height - sizeInfo.NewSize.Height;
        }
        /// <summary>
        /// 预览鼠标左键弹起时
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {

            base.OnPreviewMouseLeftButtonUp(e);

            // Using the tunnelling preview event sees the release before child elements can handle
            // it. The new value reaches Expand or Unexpand through the descriptor hooked in the
            // constructor.
            SetValue(IsExpandProperty, !IsExpand);

        }

        /// <summary>
        /// 是否展开属性改变时
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void IsExpandPropertyChanged(object sender, EventArgs e)
        {
            // True means the target should be shown at its remembered height, and false means it
            // shrinks to the button's height.
            if (IsExpand)
            {
                Expand();
            }
            else
            {
                Unexpand();
            }
        }

        /// <summary>
        /// 展开
        /// </summary>
        public void Expand()
        {

            // Expanded state shows the up arrow and hides the down arrow. Unexpand does the
            // reverse, so exactly one of the two is visible.
            ArrowUpVisibility = Visibility.Visible;
            ArrowDownVisibility = Visibility.Collapsed;

            // Both callers pass Down, so the storyboard always animates Height, not Width.
            ExpandStoryboard(_targetHeight, ExpandDirection.Down);
        }

        /// <summary>
        /// 反展开
        /// </summary>
        public void Unexpand()
        {
            ArrowUpVisibility = Visibility.Collapsed;
            ArrowDownVisibility = Visibility.Visible;

            // The collapsed height is the button's own size. ActualHeight is used when Height is
            // auto (NaN), so a button laid out at 24 pixels leaves a target 24 pixels tall.
            ExpandStoryboard(double.IsNaN(Height) ? ActualHeight : Height, ExpandDirection.Down);
        }

        /// <summary>
        /// 展开或者反展开的动画
        /// </summary>
        /// <param name="value">要改变的值</param>
        /// <param name="direction">方向</param>
        private void ExpandStoryboard(double value, ExpandDirection direction)
        {
            // A fresh storyboard is built each time. Beginning it replaces any earlier animation
            // on the same property instead of stacking with it.
            _storyboard = new Storyboard();
            _animationFrames = new DoubleAnimationUsingKeyFrames();
            // With a single discrete frame and a 1 ms duration, the change is an almost instant
            // jump, not a visible slide. The default HoldEnd fill keeps the value on the target
            // afterwards.
            _animationFrames.Duration = new Duration(TimeSpan.FromMilliseconds(1));

            DiscreteDoubleKeyFrame kf = new DiscreteDoubleKeyFrame { Value = value };
            _animationFrames.KeyFrames.Add(kf);

            Storyboard.SetTarget(_animationFrames, TargetName);

            // Left and Right directions animate Width; every other direction animates Height.
            var targetProperty = direction == ExpandDirection.Left || direction == ExpandDirection.Right ? new PropertyPath("Width") : new PropertyPath("Height");

            Storyboard.SetTargetProperty(_animationFrames, targetProperty);
            _storyboard.Children.Add(_animationFrames);
            // The storyboard targets the element set through SetTarget, so it starts without a
            // containing element or name scope.
            _storyboard.Begin();
        }

        #endregion

  }
}
