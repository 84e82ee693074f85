/*
 * Runs the action on the thread that owns target, blocking through Invoke when required and
 * otherwise calling it directly.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AlgoDCopy
{
	internal static class InvokeExtensions
	{
		internal static void InvokeOnUiThread(this ISynchronizeInvoke target, MethodInvoker action)
		{
			if (target.InvokeRequired)
			{
				target.Invoke(action, new object[0]);
			}
			else
			{
				action();
			}
		}
	}
}
