/*
 * Shows a form as a toast at the right edge of its screen, driven by three UI timers and a
 * background worker. Opener slides it in from off screen while raising opacity. LiveCounter counts
 * seconds of age and, when the lifetime runs out, starts Closer, which fades the form and closes
 * it. Hovering the form stops and resets that countdown. StartMove queues a downward shift in
 * pixels that the worker carries out one pixel at a time.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace Popup
{
    internal class FormControl
    {
        #region Properties

        private Form _myForm;

        /// <summary>
        /// Form to wrap.
        /// </summary>
        public Form MyForm
        {
            get
            {
                return _myForm;
            }
            set
            {
                _myForm = value;
                // Height is kept current by _myForm_SizeChanged, so the last known height can
                // still be read from the wrapper when the form closes.
                this.Height = MyForm.Height;
                _myForm.MouseEnter += new EventHandler(_myForm_MouseEnter);
                _myForm.MouseLeave += new EventHandler(_myForm_MouseLeave);
                // Only direct children are hooked, so pointing at the popup's content also counts
                // as hover and holds off the fade.
                for (int i = 0; i < _myForm.Controls.Count; i++)
                {
                    _myForm.Controls[i].MouseEnter += new EventHandler(_myForm_MouseEnter);
                    _myForm.Controls[i].MouseLeave += new EventHandler(_myForm_MouseLeave);
                }
                _myForm.FormClosed += new FormClosedEventHandler(_myForm_FormClosed);
                _myForm.SizeChanged += new EventHandler(_myForm_SizeChanged);
            }
        }

        public int Height { get; private set; }

        /// <summary>
        /// _lenght holds the pixels still to move down; StartMove adds to it and the worker counts
        /// it down, so it is touched only through Interlocked or Volatile.
        /// </summary>
        private int _lenght = 0;

        public int Age { get; set; } = 0;

        private System.Windows.Forms.Timer LiveCounter = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer Opener = new System.Windows.Forms.Timer();
        private int _closerTime = 150;
        private int _closeingTime = 150;
        /// <summary>
        /// _left is the resting left edge and _MaxWidth the screen width, which is also the
        /// off-screen starting point.
        /// </summary>
        private int _left = 0;
        private int _MaxWidth = 0;
        private int _timeToLive = 5;
        /// <summary>
        /// Lifetime of popup on the screen.
        /// </summary>
        public int TimeToLive
        {
            get
            {
                return _timeToLive;
            }
            // Zero or less stops the countdown; LiveCounter_Tick also ignores ticks then, so such
            // a popup stays until it is closed in some other way.
            set
            {
                _timeToLive = value;
                if (value > 0)
                {
                    LiveCounter.Enabled = true;
                }
                else
                {
                    LiveCounter.Enabled = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// This creates new or wraps existing form adding features
        /// of lifetime, mouse hover and transition
        /// </summary>
        /// <param name="myForm">Form to wrap or new form</param>
        /// <param name="timeToLive">Lifetime in seconds</param>
        public FormControl(Form myForm, int timeToLive = 5)
        {
            MyForm = myForm;
            // Example: a 1920-pixel-wide screen and a 300-pixel form give a resting left edge of
            // 1605, and the form starts at 1920, just off screen.
            _MaxWidth = Screen.GetBounds(myForm).Width;
            _left = _MaxWidth - myForm.Width - 15;
            myForm.Left = _MaxWidth;
            bool wasTopMost = myForm.TopMost;
            myForm.TopMost = true;
            myForm.Show();
            myForm.TopMost = wasTopMost;
            TimeToLive = timeToLive;
            Age = 0;
            _closeingTime = _closerTime;
            LiveCounter.Interval = 1000;
            LiveCounter.Tick += new EventHandler(LiveCounter_Tick);
            LiveCounter.Enabled = true;
            Opener.Interval = 10;
            Opener.Tick += new EventHandler(Opener_Tick);
            Opener.Enabled = true;
            Closer.Interval = 10;
            Closer.Tick += new EventHandler(Closer_Tick);
            Closer.Enabled = false;
            Control.CheckForIllegalCrossThreadCalls = false;
            Mover.DoWork += new DoWorkEventHandler(Mover_DoWork);
            Mover.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Mover_RunWorkerCompleted);
        }

        private void Opener_Tick(object sender, EventArgs e)
        {
            // Each 10 ms tick moves 5 pixels left and sets opacity from the distance still to go:
            // with the numbers above, Left 1915 gives 1 - 310/315, about 0.02. A step that passes
            // _left is snapped back to it on the next tick.
            if (MyForm.Left > _left)
            {
                _myForm.Left -= 5;
                _myForm.Opacity = 1 - (float)(_myForm.Left -_left) / (_MaxWidth - _left);
            }
            else 
            {
                _myForm.Left = _left;
                _myForm.Opacity = 1;
                Opener.Enabled = false;
            }
        }

        private void _myForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.FormClosed?.Invoke(this, e);
        }

        /// <summary>
        /// Distances add up, so two calls of 115 move the form 230 pixels. A running worker picks
        /// up the added amount itself, so only an idle one is started.
        /// </summary>
        public void StartMove(int lenght)
        {
            Interlocked.Add(ref this._lenght, lenght);
            if (Mover.IsBusy == false)
            {
                Mover.RunWorkerAsync();
            }
        }

        #region Move

        // Thread that moves window
        private BackgroundWorker Mover = new BackgroundWorker();

        private void Mover_DoWork(object sender, DoWorkEventArgs e)
        {
            // The count drops only after each one-pixel step, so amounts added while the loop runs
            // are carried out by the same run.
            for (; Volatile.Read(ref this._lenght) > 0; Interlocked.Decrement(ref this._lenght))
            {
                _myForm.Invoke((MethodInvoker)(() => _myForm.Top = _myForm.Top + 1));
                Thread.Sleep(2);
                // The form is moved on its own UI thread through Invoke.
                Application.DoEvents();
            }
        }

        private void Mover_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A move asked for after the loop ended but before the worker finished starts here.
            if (e.Error == null && Volatile.Read(ref this._lenght) > 0 && !Mover.IsBusy)
            {
                Mover.RunWorkerAsync();
            }
        }
        #endregion

        #region Closing Fading

        /// <summary>
        /// Both timers stop, and age and fade are reset, so a partial fade is undone.
        /// </summary>
        private void _myForm_MouseEnter(object sender, EventArgs e)
        {
            this.Closer.Enabled = false;
            this.LiveCounter.Enabled = false;
            this._closeingTime = this._closerTime;
            this.Age = 0;
            _myForm.Opacity = 1;
        }

        private void _myForm_MouseLeave(object sender, EventArgs e)
        {
            this.Closer.Enabled = false;
            this.LiveCounter.Enabled = true;
            this._closeingTime = this._closerTime;
            this.Age = 0;
            _myForm.Opacity = 1;
        }

        private void Closer_Tick(object sender, EventArgs e)
        {
            // Counts from 150 down to 1, so 149 ticks each remove 1/149 of opacity, taking the
            // form from 1 to about 0 before it closes.
            if (_closeingTime > 1)
            {
                _closeingTime--;
                this.MyForm.Opacity -= 1.0 / (_closerTime - 1);
            }
            else 
            {
                Closer.Enabled = false;
                this.MyForm.Close();
            }
        }

        /// <summary>
        /// Age counts seconds since the last reset; with a TimeToLive of 5, the fifth tick starts
        /// the fade.
        /// </summary>
        private void LiveCounter_Tick(object sender, EventArgs e)
        {
            if (this._timeToLive > 0)
            {
                this.Age++;
                if (this.Age >= this._timeToLive)
                {
                    this.LiveCounter.Enabled = false;
                    this.Closer.Enabled = true;
                }
            }
        }

        #endregion

        private void _myForm_SizeChanged(object sender, EventArgs e)
        {
            Height = MyForm.Height;
        }

        public void Close()
        {
            _myForm.Close();
        }

        public event EventHandler FormClosed;
    }
}
