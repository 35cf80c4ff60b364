/*
 * Singleton test class whose protected constructor writes a console line.
 */
using System;

using NORSANEX;


namespace CydaTra.Test.Calvetec
{
	internal class Bar: Singleton<Bar>
	{
		/* Constructors/Destructors */
		protected Bar()
		{
			Console.WriteLine( "Bar constructor" );
		}
	}
}
