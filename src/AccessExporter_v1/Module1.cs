/*
 * Exports one Access table to a delimited text file. Main checks for three arguments, starts
 * Access through COM, opens the database and runs the export. It then passes the Access object to
 * db_close, which closes the database and quits Access while swallowing errors. Exit codes are 1
 * for missing arguments, 2 for an exception and 0 otherwise.
 */
namespace AccessExporter_v1
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Access;

    internal static class Module1
    {
        /// <summary>
        /// STAThread puts the main thread in a single-threaded apartment for the COM calls below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        [STAThread]
        public static void Main()
        {
            string[] CommandLineArgs = Environment.GetCommandLineArgs();

            // GetCommandLineArgs puts the executable path at index 0, so a length under 4 means
            // fewer than the three user arguments that indexes 1 to 3 read later.
            if (CommandLineArgs.Length < 4)
            {
                // [db-path-with-user-permissions] [target-table-name] [export-path-\\filedir\file.txt]
                Console.WriteLine("");
                Console.WriteLine("Syntax:       " + new My.MyApplication().Info.AssemblyName + " db_path db_table_name export_path");
                Console.WriteLine("");
                Console.WriteLine("Last updated: 2015_10_26_1418");
                Console.WriteLine("");
                Environment.Exit(1);
            }

            Application objAccess = null;
            object accessRef;
            string strBuf;
            try
            {
                // If creation or the cast fails, objAccess stays null, so the db_close call in the
                // catch block returns at once.
                Guid oGuid = new Guid("73A4C9C1-D68D-11D0-98BF-00A0C90DC8D9");
                Type oType = Marshal.GetTypeFromCLSID(oGuid);
                objAccess = (Application)Activator.CreateInstance(oType);

                // Opens the database named by argument 1 with the exclusive flag set.
                objAccess.OpenCurrentDatabase(CommandLineArgs[1], true, "");

                // Exports the table named by argument 2 to the file in argument 3, with field
                // names as the first row; Missing.Value leaves the other options unset.
                objAccess.DoCmd.TransferText(AcTextTransferType.acExportDelim,
                                             Missing.Value, CommandLineArgs[2], CommandLineArgs[3], true, Missing.Value, Missing.Value);

                accessRef = objAccess;
                db_close(ref accessRef);
            }
            catch (Exception err)
            {
                // The error text is captured first and printed only after Access has been shut
                // down.
                strBuf = err.ToString();
                accessRef = objAccess;
                db_close(ref accessRef);
                Console.Write(strBuf);

                Environment.Exit(2);
            }

            accessRef = objAccess;
            db_close(ref accessRef);

            // Arguments were provided, output 0 for successful
            Environment.Exit(0);
        }

        /// <summary>
        /// Each shutdown step has its own try block, so a failing CloseCurrentDatabase still lets
        /// Quit run. An object that is not an Application becomes null here, and its calls throw
        /// into the empty catches.
        /// </summary>
        public static void db_close([Optional, DefaultParameterValue(null)] ref object oAccess)
        {
            if (oAccess == null)
            {
                return;
            }

            try
            {
                Application access = oAccess as Application;
                try
                {
                    access.CloseCurrentDatabase();
                }
                catch (Exception)
                {
                }
                try
                {
                    access.Quit(AcQuitOption.acQuitSaveAll);
                }
                catch (Exception)
                {
                }
                try
                {
                    access = null;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
