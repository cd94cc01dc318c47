// dotnet run --project examples/ShowMessages -- <application name> <key> [<key>...]
using System;
using ILStandardLIB;
using RsrcMngr;

// Set this before building the manager; with no arguments, args[0] throws.
ilStandardLIB.ApplicationName = args[0];
ResourceMngr mngr = new ResourceMngr();
for(int i=1;i<args.Length;i++)
	Console.WriteLine(args[i] + ": " + mngr.GetString(args[i]));
