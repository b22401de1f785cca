/*
 * Runs a delegate on the thread that owns an ISynchronizeInvoke target. When InvokeRequired is
 * true, the delegate and an argument array in parameter order go through the blocking Invoke;
 * otherwise the delegate runs directly on the calling thread. Action overloads return nothing.
 * Func overloads return the delegate's result, cast back from the object Invoke yields.
 */
namespace Lorrezo.Windows.Forms {

	using System;
	using System.ComponentModel;

	public static class SynchronizeInvokeExtensions {

		#region Invoke the void method

		public static void DirectInvoke(this ISynchronizeInvoke source, Action toExecute) {
			if (source.InvokeRequired) {
				// Null stands for an empty argument list, matching the parameterless Action.
				source.Invoke(toExecute, null);
			} else {
				toExecute();
			}
		}

		public static void DirectInvoke<T1>(this ISynchronizeInvoke source, Action<T1> toExecute, T1 arg) {
			if (source.InvokeRequired) {
				source.Invoke(toExecute, new object[] { arg });
			} else {
				toExecute(arg);
			}
		}

		public static void DirectInvoke<T1, T2>(this ISynchronizeInvoke source, Action<T1, T2> toExecute, T1 arg1, T2 arg2) {
			if (source.InvokeRequired) {
				source.Invoke(toExecute, new object[] { arg1, arg2 });
			} else {
				toExecute(arg1, arg2);
			}
		}

		public static void DirectInvoke<T1, T2, T3>(this ISynchronizeInvoke source, Action<T1, T2, T3> toExecute, T1 arg1, T2 arg2, T3 arg3) {
			if (source.InvokeRequired) {
				source.Invoke(toExecute, new object[] { arg1, arg2, arg3 });
			} else {
				toExecute(arg1, arg2, arg3);
			}
		}

		#endregion

		#region Invokes the return method

		/// <summary>
		/// Invokes the return method.
		/// </summary>
		/// <typeparam name="T">The type of the return.</typeparam>
		/// <param name="source">The source.</param>
		/// <param name="toExecute">To execute.</param>
		/// <returns>The return value of the toExecute function.</returns>
		public static T DirectInvoke<T>(this ISynchronizeInvoke source, Func<T> toExecute) {
			if (source.InvokeRequired) {
				// Invoke returns object, so the result is cast back to T; the empty array plays
				// the role that null plays in the Action overload.
				return (T)source.Invoke(toExecute, new object[] { });
			} else {
				return toExecute();
			}
		}

		/// <summary>
		/// The last type parameter is the return type, so this overload shares its arity with the
		/// two-argument Action overload and is told apart by argument count: DirectInvoke&lt;int,
		/// string&gt;(f, 5) returns a string.
		/// </summary>
		public static T2 DirectInvoke<T1, T2>(this ISynchronizeInvoke source, Func<T1, T2> toExecute, T1 arg1) {
			if (source.InvokeRequired) {
				return (T2)source.Invoke(toExecute, new object[] { arg1 });
			} else {
				return toExecute(arg1);
			}
		}

		public static T3 DirectInvoke<T1, T2, T3>(this ISynchronizeInvoke source, Func<T1, T2, T3> toExecute, T1 arg1, T2 arg2) {
			if (source.InvokeRequired) {
				return (T3)source.Invoke(toExecute, new object[] { arg1, arg2 });
			} else {
				return toExecute(arg1, arg2);
			}
		}

		public static T4 DirectInvoke<T1, T2, T3, T4>(this ISynchronizeInvoke source, Func<T1, T2, T3, T4> toExecute, T1 arg1, T2 arg2, T3 arg3) {
			if (source.InvokeRequired) {
				return (T4)source.Invoke(toExecute, new object[] { arg1, arg2, arg3 });
			} else {
				return toExecute(arg1, arg2, arg3);
			}
		}

		#endregion

	}

}
