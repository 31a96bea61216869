/*
 * Shows a spinner: on load it places nine dots on a circle, then a 250 ms timer rotates the whole
 * canvas 36 degrees per tick while the control is loaded and visible, and the application-wide
 * wait cursor is shown meanwhile. Start and Stop are guarded by the started flag, so the tick
 * handler is attached at most once and the cursor is restored only when the spinner really was
 * running.
 */
using Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Sbr.Core.Client.Windows.UserControls
{
    public partial class CircularProgressBar : UserControl
    {
        #region Methods

        public CircularProgressBar()
        {
            this.InitializeComponent();
            // The timer belongs to this control's dispatcher, so ticks run on the UI thread, where
            // the rotate transform may be changed.
            this.animationTimer = new DispatcherTimer(DispatcherPriority.Normal, this.Dispatcher);
	        this.animationTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
	        this.LayoutRoot.ToolTip = Environment.NewLine +  " Connecting to Pelvetro Data Centre... " + Environment.NewLine;
        }

        private readonly DispatcherTimer animationTimer;

        private bool started = false;

        private void Start()
        {
            if (!this.started)
            {
                this.started = true;
				// Mouse.OverrideCursor applies to the whole application, not only to this control.
				Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
				this.animationTimer.Tick += this.HandleAnimationTick;
                this.animationTimer.Start();
            }
        }

        private void Stop()
        {
            if (this.started)
            {
                this.started = false;
                this.animationTimer.Stop();
				Mouse.OverrideCursor = null;
                this.animationTimer.Tick -= this.HandleAnimationTick;
            }
        }

        private void HandleAnimationTick(object sender, EventArgs e)
        {
            // 36 degrees every 250 ms makes one full turn in 10 ticks, 2.5 seconds; the modulo
            // wraps 324 + 36 back to 0.
            this.SpinnerRotate.Angle = (this.SpinnerRotate.Angle + 36) % 360;
        }

        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            this.SetPosition(this.C0, Math.PI, 0.0, 0.6283185307179586);
            this.SetPosition(this.C1, Math.PI, 1.0, 0.6283185307179586);
            this.SetPosition(this.C2, Math.PI, 2.0, 0.6283185307179586);
            this.SetPosition(this.C3, Math.PI, 3.0, 0.6283185307179586);
            this.SetPosition(this.C4, Math.PI, 4.0, 0.6283185307179586);
            this.SetPosition(this.C5, Math.PI, 5.0, 0.6283185307179586);
            this.SetPosition(this.C6, Math.PI, 6.0, 0.6283185307179586);
            this.SetPosition(this.C7, Math.PI, 7.0, 0.6283185307179586);
            this.SetPosition(this.C8, Math.PI, 8.0, 0.6283185307179586);
            
			// Starts when the canvas loads only if the control is visible at that moment;
			// otherwise the visibility handler starts it once shown.
			if (this.IsVisible)
				this.Start();
        }

        private void SetPosition(System.Windows.Shapes.Ellipse ellipse, double offset, double posOffSet, double step)
        {
            // Dot i sits at angle offset + i × step; for C0 that is sin π = 0 and cos π = −1, so
            // Left 50 and Top 0. Left and Top place the 20-pixel ellipse's corner on a radius-50
            // circle about (50,50), so the centres circle (60,60), the middle of the 120-pixel
            // canvas and its rotation origin, and the ring spins in place.
            ellipse.SetValue(Canvas.LeftProperty, 50.0 + Math.Sin(offset + (posOffSet * step)) * 50.0);
            ellipse.SetValue(Canvas.TopProperty, 50.0 + Math.Cos(offset + (posOffSet * step)) * 50.0);
        }

        private void HandleUnloaded(object sender, RoutedEventArgs e)
        {
            this.Stop();
        }

        private void HandleVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Hiding the control stops the spinner and restores the cursor; showing it again
            // restarts the spinner.
            bool visible = (bool)e.NewValue;
            if (visible)
                this.Start();
            else
                this.Stop();
        }

        #endregion
    }
}
