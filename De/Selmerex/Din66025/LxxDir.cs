/*
 * Reads a subprogram kept in its own file, named after its number, in the given directory.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Teilprogramm als ganzes
  /// </summary>
  public class LxxDir
  {
    #region local properties
		private string myDirectory = "";
    private Din66025Parser myDin66025Parser = new Din66025Parser();
    #endregion
    #region constructors
    public LxxDir( string aDirectory )
    {
      myDirectory = aDirectory;
    }
    #endregion
    #region public functions
    public List<string> Get( int aLxx )
    {
      // For 12 the path is the directory, a backslash and 12.nc.
      if ( File.Exists( myDirectory + @"\" + aLxx + ".nc" ) )
      {
        myDin66025Parser.File = myDirectory + @"\" + aLxx + ".nc";
        myDin66025Parser.Open();
        List<string> l = new List<string>();
        try
        {
          while ( myDin66025Parser.Read() )
          {
            int index = myDin66025Parser.Current.IndexOf( "L0" );
            // The L0 line ends the subprogram and is not included. If no L0 is found or Read
            // throws, Get returns null.
            if ( index != -1 )
              return l;
            l.Add( myDin66025Parser.Current );
          }
        }
        catch { }
        finally
        {
          // Also runs on the early return, so the file is closed.
          myDin66025Parser.Close();
        }
      }
      return null;
    }
    #endregion
  }
}
