/*
 * Singleton test class whose protected constructor writes a console line.
 */
using System;

using NORSANEX;


namespace CydaTra.Test.Calvetec
{
	internal class Foo: Singleton<Foo>
	{
		/* Constructors/Destructors */
		protected Foo()
		{
			Console.WriteLine( "Foo constructor" );
		}
	}
}
