/*
 * Holds a shared guessing counter that reset returns to zero.
 */
using System;

[assembly:global::System.CLSCompliant(false)]
namespace antlr
{	
	public class TreeParserSharedInputState
	{
		public virtual void  reset()
		{
			guessing = 0;
		}
		public int guessing = 0;
	}
}
