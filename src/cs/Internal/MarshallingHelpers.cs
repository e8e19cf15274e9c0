/*
 * Declares a context base class with a static flag set to true, and a marshalling context that,
 * when disposed, disposes each IDisposable object held in its clean-up list.
 */
using System;
using System.Collections.Generic;
using msclr.interop;
using ManagedServices;
using System.Runtime.CompilerServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public context_node_base()
		{
		}

		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Entries that are not IDisposable are skipped, and the list itself is not
				// cleared.
				foreach (object item in _clean_up_list)
				{
					IDisposable obj = item as IDisposable;
					if (obj != null)
					{
						obj.Dispose();
					}
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
