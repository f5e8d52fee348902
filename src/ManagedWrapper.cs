/*
 * Initialize and Terminate report status as an int: 0 normally, or 1 after a caught exception has
 * been printed to the console.
 */
using System;

namespace TalviVel.I18N
{
	/// <summary>
	/// Summary description for ManagedWrapper.
	/// </summary>
	public class ManagedWrapper
	{
		public ManagedWrapper()
		{
			
		}

		public static int Initialize()
		{
			int retVal = 0;
			try
			{

			}
			catch(Exception e)
			{
				Console.WriteLine(e);
				retVal = 1;
			}
	
			return retVal;
		}
		
		public static int Terminate()
		{
			int retVal = 0;
			try
			{

			}
			catch(Exception e)
			{
				Console.WriteLine(e);
				retVal = 1;
			
			}
			return retVal;
		}

	}
}
