// Stand-in for the GREE platform SDK's social sharing (Gree.Unity): a share dialog is never shown;
// it prints what was asked and answers with the callback's OnCancel.
using UnityEngine;

namespace Gree.Unity {
	public abstract class BasicCallback {
		public virtual void OnSucceed() {
		}

		public virtual void OnError() {
		}

		public virtual void OnCancel() {
		}
	}

	public static class UnityToNativeSocial {
		public static void DialogShareOnFacebook(string title, string caption, string message, string imageUrl, string linkUrl, BasicCallback callback) {
			Debug.Log("Gree.DialogShareOnFacebook: " + message);
			if (callback != null) {
				callback.OnCancel();
			}
		}

		public static void DialogShareOnTwitter(string title, string caption, string message, string imageUrl, string linkUrl, BasicCallback callback) {
			Debug.Log("Gree.DialogShareOnTwitter: " + message);
			if (callback != null) {
				callback.OnCancel();
			}
		}
	}
}
