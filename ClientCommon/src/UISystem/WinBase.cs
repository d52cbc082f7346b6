/*
 * The base of every control: a name, a parent and the child list kept in step with it, where it
 * sits (Left/Top in its parent, plus Margin) and how big it is, whether it shows and takes input,
 * and its events. An event reaches both the C# handlers added with += and the EventCallBack bound
 * to it by GUID (BindEvent, done by the form loader).
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using CSUtility.Support;
using CSUtility.Support.Fiber;
using UISystem.Message;

namespace UISystem
{
    public class WinBase : UIInterface
    {
        public delegate void FWinMouseButtonDown(WinBase sender, MouseEventArgs e, EventContext context);
        public delegate void FWinMouseButtonUp(WinBase sender, MouseEventArgs e, EventContext context);
        public delegate void FWinMouseMove(WinBase sender, MouseEventArgs e, EventContext context);
        public delegate void FWinMouseEnter(ref Point pt, RoutedEventArgs e, EventContext context);
        public delegate void FWinMouseLeave(ref Point pt, RoutedEventArgs e, EventContext context);
        public delegate void FWinKeyDown(WinBase sender, KeyEventArgs e, EventContext context);

        public string Name { get; set; } = "";
        /// <summary>
        /// The name again, as the store spells it.
        /// </summary>
        public string WinName
        {
            get { return Name; }
        }
        public object Tag { get; set; }

        #region Tree
        WinBase mParent;
        public UIInterface Parent
        {
            get { return mParent; }
            set { SetParent(value); }
        }

        List<WinBase> mChildWindows = new List<WinBase>();
        public IList<WinBase> ChildWindows
        {
            get { return mChildWindows; }
        }

        /// <summary>
        /// Leaves the old parent's child list and joins the end (the top) of the new one's.
        /// </summary>
        public virtual void SetParent(UIInterface newParent)
        {
            var parent = (WinBase)newParent;
            var old = mParent;
            if (old != null)
                old.mChildWindows.Remove(this);
            mParent = parent;
            if (parent != null)
                parent.mChildWindows.Add(this);
            // Panels place their children again.
            if (old != null)
                old.UpdateLayout();
            if (parent != null)
                parent.UpdateLayout();
        }

        public List<WinBase> GetAllChildControls(bool recursive)
        {
            var list = new List<WinBase>();
            foreach (var child in mChildWindows)
            {
                list.Add(child);
                if (recursive)
                    list.AddRange(child.GetAllChildControls(true));
            }
            return list;
        }

        public void ClearChildWindows()
        {
            foreach (var child in mChildWindows.ToArray())
                child.SetParent(null);
        }

        /// <summary>
        /// The control of that name at most depth levels below this one (this one included), or null.
        /// </summary>
        public WinBase FindControl(string name, int depth = int.MaxValue)
        {
            if (Name == name)
                return this;
            if (depth <= 0)
                return null;
            foreach (var child in mChildWindows)
            {
                var found = child.FindControl(name, depth - 1);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Searches the form this control sits in.
        /// </summary>
        public WinBase FindControlInParentForm(string name)
        {
            var form = GetRoot(typeof(WinForm)) ?? this;
            return form.FindControl(name);
        }

        /// <summary>
        /// The nearest of this control and its ancestors that is of the given type; with no type,
        /// the topmost ancestor.
        /// </summary>
        public WinBase GetRoot(Type type)
        {
            for (var p = this; p != null; p = p.mParent)
            {
                if (type == null ? p.mParent == null : type.IsInstanceOfType(p))
                    return p;
            }
            return null;
        }
        #endregion

        #region Look and state
        public Visibility Visibility { get; set; } = Visibility.Visible;
        public bool Disable { get; set; }
        public bool TopMost { get; set; }
        /// <summary>
        /// False: touches pass through the control and its children.
        /// </summary>
        public bool HitTestVisible { get; set; } = true;
        public float Opacity { get; set; } = 1;
        public float Rotation { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public UI.HorizontalAlignment HorizontalAlignment { get; set; }
        public UI.VerticalAlignment VerticalAlignment { get; set; }
        public bool Width_Auto { get; set; }
        public int GridColumn { get; set; }
        public int GridRow { get; set; }

        /// <summary>
        /// Shown only when it and every ancestor are Visible.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                for (var p = this; p != null; p = p.mParent)
                {
                    if (p.Visibility != Visibility.Visible)
                        return false;
                }
                return true;
            }
        }

        public bool IsEnabled
        {
            get
            {
                for (var p = this; p != null; p = p.mParent)
                {
                    if (p.Disable)
                        return false;
                }
                return true;
            }
        }

        public virtual void UpdateUI()
        {
            UpdateLayout();
            foreach (var child in mChildWindows)
                child.UpdateUI();
        }

        public virtual void UpdateLayout()
        {
        }
        #endregion

        #region Position and size
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Thickness Margin { get; set; }

        public int AbsLeft
        {
            get { return (mParent != null ? mParent.AbsLeft : 0) + Left + (int)Margin.Left; }
        }

        public int AbsTop
        {
            get { return (mParent != null ? mParent.AbsTop : 0) + Top + (int)Margin.Top; }
        }

        public Rectangle AbsRect
        {
            get { return new Rectangle(AbsLeft, AbsTop, Width, Height); }
        }

        public bool Contains(Point absPt)
        {
            int x = AbsLeft, y = AbsTop;
            return absPt.X >= x && absPt.X < x + Width && absPt.Y >= y && absPt.Y < y + Height;
        }

        /// <summary>
        /// A screen point in this control's coordinates.
        /// </summary>
        public Point AbsToLocal(ref Point absPt)
        {
            return new Point(absPt.X - AbsLeft, absPt.Y - AbsTop);
        }

        /// <summary>
        /// Puts the control at a point of its parent's coordinates.
        /// </summary>
        public void MoveWin(ref Point pt)
        {
            Left = pt.X - (int)Margin.Left;
            Top = pt.Y - (int)Margin.Top;
        }
        #endregion

        #region Events
        Dictionary<string, Delegate> mHandlers = new Dictionary<string, Delegate>();
        Dictionary<string, KeyValuePair<Guid, CSUtility.Helper.EventCallBack>> mBinds = new Dictionary<string, KeyValuePair<Guid, CSUtility.Helper.EventCallBack>>();

        protected void AddHandler(string eventName, Delegate handler)
        {
            Delegate old;
            mHandlers.TryGetValue(eventName, out old);
            mHandlers[eventName] = Delegate.Combine(old, handler);
        }

        protected void RemoveHandler(string eventName, Delegate handler)
        {
            Delegate old;
            if (!mHandlers.TryGetValue(eventName, out old))
                return;
            var rest = Delegate.Remove(old, handler);
            if (rest == null)
                mHandlers.Remove(eventName);
            else
                mHandlers[eventName] = rest;
        }

        /// <summary>
        /// Binds the EventCallBack class of that GUID to the named event of this control; its
        /// delegate type is the event's.
        /// </summary>
        public void BindEvent(string eventName, Guid id)
        {
            var info = GetType().GetEvent(eventName);
            if (info == null)
                throw new ArgumentException(GetType().Name + " has no event " + eventName);
            var callee = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(info.EventHandlerType, id, true);
            mBinds[eventName] = new KeyValuePair<Guid, CSUtility.Helper.EventCallBack>(id, callee);
        }

        public Guid GetBoundId(string eventName)
        {
            KeyValuePair<Guid, CSUtility.Helper.EventCallBack> bind;
            return mBinds.TryGetValue(eventName, out bind) ? bind.Key : Guid.Empty;
        }

        /// <summary>
        /// Whether a touch stops here: something listens to this control.
        /// </summary>
        public virtual bool HandlesInput
        {
            get { return mHandlers.Count > 0 || mBinds.Count > 0; }
        }

        /// <summary>
        /// Runs the handlers, then the bound callback; the last argument is the context slot.
        /// </summary>
        protected void RaiseEvent(string eventName, params object[] args)
        {
            try
            {
                Delegate handler;
                if (mHandlers.TryGetValue(eventName, out handler))
                    handler.DynamicInvoke(args);
                KeyValuePair<Guid, CSUtility.Helper.EventCallBack> bind;
                if (mBinds.TryGetValue(eventName, out bind) && bind.Value != null)
                {
                    bind.Value.TryInvokeDelegate((call, context) =>
                    {
                        args[args.Length - 1] = context;
                        call.DynamicInvoke(args);
                    });
                }
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        public event FWinMouseButtonDown WinMouseButtonDown
        {
            add { AddHandler(nameof(WinMouseButtonDown), value); }
            remove { RemoveHandler(nameof(WinMouseButtonDown), value); }
        }
        public event FWinMouseButtonUp WinMouseButtonUp
        {
            add { AddHandler(nameof(WinMouseButtonUp), value); }
            remove { RemoveHandler(nameof(WinMouseButtonUp), value); }
        }
        public event FWinMouseMove WinMouseMove
        {
            add { AddHandler(nameof(WinMouseMove), value); }
            remove { RemoveHandler(nameof(WinMouseMove), value); }
        }
        public event FWinMouseEnter WinMouseEnter
        {
            add { AddHandler(nameof(WinMouseEnter), value); }
            remove { RemoveHandler(nameof(WinMouseEnter), value); }
        }
        public event FWinMouseLeave WinMouseLeave
        {
            add { AddHandler(nameof(WinMouseLeave), value); }
            remove { RemoveHandler(nameof(WinMouseLeave), value); }
        }
        public event FWinKeyDown WinKeyDown
        {
            add { AddHandler(nameof(WinKeyDown), value); }
            remove { RemoveHandler(nameof(WinKeyDown), value); }
        }

        public virtual void OnMouseDown(MouseEventArgs e)
        {
            RaiseEvent(nameof(WinMouseButtonDown), this, e, null);
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
            RaiseEvent(nameof(WinMouseMove), this, e, null);
        }

        /// <summary>
        /// pressed: this control took the same finger's down.
        /// </summary>
        public virtual void OnMouseUp(MouseEventArgs e, bool pressed)
        {
            RaiseEvent(nameof(WinMouseButtonUp), this, e, null);
        }

        public virtual void OnKeyDown(KeyEventArgs e)
        {
            e.Source = this;
            RaiseEvent(nameof(WinKeyDown), this, e, null);
        }

        /// <summary>
        /// A finger came over the control (UISystem.Device.Touch.FocusFinger).
        /// </summary>
        public virtual void OnMouseFocus()
        {
            RaiseEvent(nameof(WinMouseEnter), Device.Mouse.Instance.Position, new RoutedEventArgs() { Source = this }, null);
        }

        public virtual void OnMouseUnFocus()
        {
            RaiseEvent(nameof(WinMouseLeave), Device.Mouse.Instance.Position, new RoutedEventArgs() { Source = this }, null);
        }

        /// <summary>
        /// The top visible enabled control under a screen point that takes input: later children
        /// lie over earlier ones, TopMost ones over the rest.
        /// </summary>
        public WinBase HitTest(Point absPt)
        {
            if (Visibility != Visibility.Visible || Disable || !HitTestVisible)
                return null;
            for (int pass = 0; pass < 2; pass++)
            {
                for (int i = mChildWindows.Count - 1; i >= 0; i--)
                {
                    var child = mChildWindows[i];
                    if (child.TopMost != (pass == 0))
                        continue;
                    var hit = child.HitTest(absPt);
                    if (hit != null)
                        return hit;
                }
            }
            return HandlesInput && Contains(absPt) ? this : null;
        }
        #endregion
    }
}
