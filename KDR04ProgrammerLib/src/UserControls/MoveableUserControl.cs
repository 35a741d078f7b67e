/*
 * A WinForms user control that the user can drag around inside its parent with the left mouse
 * button, carrying a MUCData payload and height settings for derived controls. The designer routes
 * mouse down, move and up from the control, its gradient back panel and both labels to the same
 * three handlers, so a drag can start from any of them. Mouse down records the grab point and
 * raises StartedMoving, mouse move shifts the control at most once every 40 ms and raises Moved,
 * and mouse up applies the last shift and raises EndedMoving. While IsDisabledMoving is true, all
 * three handlers do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using KDR04ProgrammerLib;

namespace KDR04ProgrammerLib.UserControls
{
    public partial class MoveableUserControl : UserControl
    {
        /// <summary>
        /// Payload assigned from outside; clone passes it to the copy unchanged.
        /// </summary>
        private MUCData data;

        public CustomControls.GradientPanelCustom backPanelGradientPanelCustom;
        protected Label nameLabel;
        protected Label typeNameLabel;
        public MUCData Data
        {
            get { return data; }
            set { data = value; }
        }

        private int lastActIndex = -1;
        public int LastActIndex
        {
            get { return lastActIndex; }
            set { lastActIndex = value; }
        }

        protected bool isVisibleGroupsPanel = false;
        public bool IsVisibleGroupsPanel
        {
            get { return isVisibleGroupsPanel; }
            set { isVisibleGroupsPanel = value; }
        }

        protected int nonAdvancedHeight = 145;
        public int NonAdvancedHeight
        {
            get { return nonAdvancedHeight; }
            set { nonAdvancedHeight = value; }
        }

        protected int advancedHeight = 145;
        public int AdvancedHeight
        {
            get { return advancedHeight; }
            set { advancedHeight = value; }
        }

        public bool isStartedMoving = false;
        public bool IsStartedMoving
        {
            get { return isStartedMoving; }
            set { isStartedMoving = value; }
        }

        /// <summary>
        /// Cursor position inside the control that raised MouseDown. Each move shifts the control
        /// by the cursor's distance from this point, which brings the grab point back under the
        /// cursor, so each shift is a small step rather than a running total.
        /// </summary>
        int startX = 0;
        int startY = 0;
        /// <summary>
        /// Location when the drag began; the handlers record it but never read it, so callers can
        /// use it, for example to restore the control.
        /// </summary>
        protected int xOld = 0;
        public int XOld
        {
            get { return xOld; }
            set { xOld = value; }
        }
        protected int yOld = 0;
        public int YOld
        {
            get { return yOld; }
            set { yOld = value; }
        }

        protected bool isForMoving = false;
        public bool IsForMoving
        {
            get { return isForMoving; }
            set { isForMoving = value; }
        }


        private bool isDisabledMoving = false;
        public bool IsDisabledMoving
        {
            get { return isDisabledMoving; }
            set { isDisabledMoving = value; }
        }

        /// <summary>
        /// Time of the last applied move; MouseMove compares against it to limit repositioning.
        /// </summary>
        private DateTime lastMoved = DateTime.Now;

        protected bool isInactive = false;

        public delegate void AdvancedSettingsDimSecChangedHandler(UInt16 regAreaId, DimmingSection dimSec);
        public delegate void AdvancedSettingsGroupChangedHandler(UInt16 regAreaId, Group group);
        public delegate void DimensionChangedHandler();
        public delegate void EndedMovingHandler(MoveableUserControl sender);
        public delegate void GroupParametersChangedHandler(UInt16 regAreaId, Group group, bool isUsedDimSecMotionSettings);
        public delegate void MovedHandler(MoveableUserControl sender);
        public delegate void SchedulesChangedHandler(Settings settings, UInt16 regAreaId);
        public delegate void StartedMovingHandler(MoveableUserControl sender);
        public delegate void TwoStateCompensationsChangedHandler(Settings settings, UInt16 regAreaId);
        public delegate void UnFocusedHandler();
        public delegate void MPS4PhysicalUnitChangedHandler(string[] mps4Units);

        /// <summary>
        /// Each of these events passes this control as sender so one handler can serve many
        /// instances.
        /// </summary>
        public event EndedMovingHandler EndedMoving;
        public event StartedMovingHandler StartedMoving;
        public event MovedHandler Moved;
        public event UnFocusedHandler UnFocused;

        //-------------------------------------------------------------------------------------------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        public MoveableUserControl()
        {
            
            InitializeComponent();
            // Starts hidden; the owner must set Visible to show it.
            this.Visible = false;
        }

        private void MoveableUserControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isDisabledMoving)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The flag is set before StartedMoving fires, so subscribers already see
                    // IsStartedMoving as true.
                    IsStartedMoving = true;
                    BringToFront();
                    if (StartedMoving != null) StartedMoving(this);
                    this.Cursor = Cursors.SizeAll;
                    // Example: a press at (10,5) and a move event at (25,9) move the control right
                    // 15 and down 4.
                    startX = e.X;
                    xOld = this.Location.X;
                    startY = e.Y;
                    yOld = this.Location.Y;

                }
            }
        }

        private void MoveableUserControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isDisabledMoving)
            {
                if (e.Button == MouseButtons.Left)
                {

                    if (IsStartedMoving)
                    {
                        // Applies any shift that the 40 ms throttle in MouseMove skipped, so the
                        // control ends exactly under the cursor.
                        this.Location = new Point(this.Location.X + e.X - startX, this.Location.Y + e.Y - startY);
                        IsStartedMoving = false;
                        if (EndedMoving != null) EndedMoving(this);
                    }
                    // The cursor is reset even when no drag was under way.
                    this.Cursor = Cursors.Arrow;

                }
            }
        }

        private void MoveableUserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDisabledMoving)
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (IsStartedMoving)
                    {
                        // Events less than 40 ms after the last applied move are dropped. For
                        // example, events at 0, 20 and 45 ms move the control only at 0 and 45 ms.
                        if (lastMoved.AddMilliseconds(40) < DateTime.Now)
                        {
                            lastMoved = DateTime.Now;
                            this.Cursor = Cursors.SizeAll;
                            this.Location = new Point(this.Location.X + e.X - startX, this.Location.Y + e.Y - startY);
                            if (Moved != null) Moved(this);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new hidden control with the same data, heights and drag state. isForMoving is
        /// always true, whatever the source holds. isDisabledMoving and isInactive are not copied,
        /// and the new instance has no event subscribers.
        /// </summary>
        public MoveableUserControl clone()
        {
            MoveableUserControl muc = new MoveableUserControl();
            muc.Data = this.Data;
            muc.LastActIndex = this.lastActIndex;
            muc.isVisibleGroupsPanel = this.isVisibleGroupsPanel;
            muc.advancedHeight = this.advancedHeight;
            muc.nonAdvancedHeight = this.nonAdvancedHeight;
            muc.isStartedMoving = this.isStartedMoving;
            muc.isForMoving = true;
            muc.lastMoved = this.lastMoved;
            muc.startX = this.startX;
            muc.startY = this.startY;
            muc.xOld = this.xOld;
            muc.yOld = this.yOld;
            muc.Visible = false;

            return muc;
        }

        /// <summary>
        /// Calls the virtual hook below, which does nothing here; derived controls override it to
        /// switch views.
        /// </summary>
        public void showHideAdvancedView(bool show)
        {
            OnShowAdvancedView(show);
        }

        public virtual void applyLanguage(Language language)
        {
            
        }

        protected virtual void OnShowAdvancedView(bool show)
        {
            
        }

        /// <summary>
        /// Lets derived controls raise UnFocused, which has no arguments.
        /// </summary>
        protected void Unfocus()
        {
            if (UnFocused != null) UnFocused();
        }
    }
}
