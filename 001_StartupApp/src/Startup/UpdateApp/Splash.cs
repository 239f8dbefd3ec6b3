/*
 * Keeps one splash form in a static field that Show, SetStatus and Close share. Show creates the
 * form on demand and runs its modal loop on a thread-pool task, so the caller keeps running.
 * SetStatus stores the latest text and progress on the form and, once the form lives on another
 * thread, passes them to the form's own SetStatus through Invoke. Close ends the form and drops
 * the reference, so the next call builds a fresh form.
 */
using StartupApp;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Startup.UpdateApp
{
	/// <summary>
	/// This is the boring actual splash screen
	/// </summary>
	public class Splash
	{
		private delegate void SplashStatusChangedHandle(string text, bool isShowProgressBar = false, int ProgressValue = 0);
		/// <summary>
		/// This is the link to the splash form.
		/// </summary>
		static FrmSplash newForm;

		/// <summary>
		/// Used to show the splash screen
		/// </summary>
		public static Form Show()
		{
			if (newForm == null)
			{
				newForm = new FrmSplash();
			}

			// Replays a status that was set before Show, so it reaches the form when it opens.
			if (!string.IsNullOrWhiteSpace(newForm.mText))
			{
				SetStatus(newForm.mText, newForm.mIsShowProgressBar, newForm.mProgressValue);
			}

			Task.Run(() => newForm.ShowDialog());

			return newForm;
		}
		

		public static void SetStatus(string text, bool isShowProgressBar = false, int progressValue = 0)
		{
			if (newForm == null)
			{
				newForm = new FrmSplash();
			}
			newForm.mText = text;
			newForm.mIsShowProgressBar = isShowProgressBar;
			newForm.mProgressValue = progressValue;

			// Override the way it looks normally.
			if (newForm.InvokeRequired)
				newForm.Invoke(new SplashStatusChangedHandle(newForm.SetStatus), new object[] { text, isShowProgressBar, progressValue });


		}

		/// <summary>
		/// Ensure that the splash has been closed, and we release our link to the form
		/// </summary>
		public static void Close()
		{
			if (newForm != null)
			{
				FrmSplash form = newForm;
				if (form.InvokeRequired)
				{
					form.Invoke(new MethodInvoker(form.Close));
				}
				else if (form.IsHandleCreated)
				{
					form.Close();
				}
				else
				{
					// The dialog has not been shown yet, so close it as soon as it exists.
					form.HandleCreated += (s, e) => form.BeginInvoke(new MethodInvoker(form.Close));
					// Checked again after subscribing, because a handle created between the two
					// checks would already have fired the event and the form would never close.
					if (form.IsHandleCreated)
						form.BeginInvoke(new MethodInvoker(form.Close));
				}
			}

			newForm = null;
		}



	}
}
