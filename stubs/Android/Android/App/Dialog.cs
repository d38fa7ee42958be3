// Stand-in for Android.App's Dialog and ProgressDialog: a shown dialog is listed on the stand-in device so it can
// print it and its user can press its buttons or back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.App
{
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		Window window;
		internal readonly List<(string text, int which, EventHandler<DialogClickEventArgs> handler)> buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)> ();

		public Dialog (Context context) { Context = context; }

		public Context Context { get; }
		public string Title { get; private set; }
		public string Message { get; private set; }
		public bool IsShowing { get; private set; }
		public Window Window => window ??= new Window (Context);

		public event EventHandler<DialogKeyEventArgs> KeyPress;

		public virtual void SetTitle (string title) => Title = title;
		public virtual void SetMessage (string message) => Message = message;

		public void Show ()
		{
			if (IsShowing)
				return;
			IsShowing = true;
			lock (Device.Dialogs)
				Device.Dialogs.Add (this);
			Device.Write ("dialog " + Describe ());
		}

		public void Hide ()
		{
			IsShowing = false;
			lock (Device.Dialogs)
				Device.Dialogs.Remove (this);
		}

		public void Dismiss () => Hide ();
		public void Cancel () => Dismiss ();

		/// <summary>The device's user presses back while the dialog shows.</summary>
		internal void Back ()
		{
			var e = new DialogKeyEventArgs (false, Keycode.Back, new KeyEvent (KeyEventActions.Up, Keycode.Back));
			KeyPress?.Invoke (this, e);
			if (!e.Handled)
				Cancel ();
		}

		/// <summary>The device's user presses the button with this text.</summary>
		internal bool Press (string text)
		{
			var b = buttons.FirstOrDefault (x => string.Equals (x.text, text, StringComparison.OrdinalIgnoreCase));
			if (b.text == null)
				return false;
			b.handler?.Invoke (this, new DialogClickEventArgs (b.which));
			return true;
		}

		internal string Describe () => "\"" + Title + "\" " + Message + string.Concat (buttons.Select (b => " [" + b.text + "]"));
	}

	public class ProgressDialog : Dialog
	{
		public ProgressDialog (Context context) : base (context) { }
		public bool Indeterminate { get; set; }
	}
}

namespace Android.Content
{
	public class DialogKeyEventArgs : EventArgs
	{
		public DialogKeyEventArgs (bool handled, Views.Keycode keyCode, Views.KeyEvent e) { Handled = handled; KeyCode = keyCode; }
		public bool Handled { get; set; }
		public Views.Keycode KeyCode { get; }
	}
}
