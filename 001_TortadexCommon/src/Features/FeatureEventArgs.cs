/*
 * Event arguments that carry one typed, settable payload to handlers.
 */
using System;

namespace Tortadex.Common.Features
{
	public class FeatureEventArgs<T> : EventArgs
	{
		public T Data { get; set; }

		public FeatureEventArgs(T data)
		{
			Data = data;
		}
	}
}
