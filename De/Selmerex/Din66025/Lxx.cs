/*
 * Collects the subprograms that follow the main program in a file and finds them by number.
 */
using System;
using System.Collections.Generic;

namespace De.Selmerex.Din66025
{
  /// <summary>
  /// Teilprogramm als ganzes
  /// </summary>
  public class Lxx
  {
    #region local properties
    List<List<string>> mySubPrograms = new List<List<string>>();
    #endregion
    #region constructors
    public Lxx()
    {
    }
    #endregion
    #region public functions
    /// <summary>
    /// Lines are skipped until one contains M30. After that, a line with G98 followed by an L opens
    /// a subprogram, which is stored from the L onward, and later lines are added until one
    /// containing L0 closes it. A G98 line that contains L0 closes it too. A subprogram is kept
    /// only if it has a body line besides its header. Results add to those of earlier calls.
    /// </summary>
    public void ReadLxx( Din66025Parser aDin66025Parser )
    {
      List<string> subProgram = new List<string>();

      bool main = false;
      bool sub = false;
      long pos = aDin66025Parser.Position;
      try
      {
        while ( aDin66025Parser.Read() )
        {
          if ( !main )
          {
            int index = aDin66025Parser.Current.IndexOf( "M30" );
            if ( index != -1 )
              main = true;
          }
          else
          {
            int indexG = aDin66025Parser.Current.IndexOf( "G98" );
            int indexL = aDin66025Parser.Current.IndexOf( "L" );
            if ( indexG != -1 && indexL != -1 && indexL > indexG )
            {
              sub = true;

              int index = aDin66025Parser.Current.IndexOf( "L0" );
              if ( index != -1 )
              {
                if ( subProgram.Count > 1 )
                  mySubPrograms.Add( subProgram );
                sub = false;
              }
              else
              {
                subProgram = new List<string>();
                subProgram.Add( aDin66025Parser.Current.Substring( indexL ) );
              }
            }
            else if ( sub )
            {
              if ( aDin66025Parser.Current.IndexOf( "L0" ) != -1 )
              {
                if ( subProgram.Count > 1 )
                  mySubPrograms.Add( subProgram );
                sub = false;
              }
              else
                subProgram.Add( aDin66025Parser.Current );
            }
          }
        }
      }
      catch { }
      finally
      {
        // Restores the reading position even when Read throws, so the caller goes on where it was.
        aDin66025Parser.Position = pos;
      }
    }

    public List<string> GetLxx( int aLxx )
    {
      foreach ( List<string> subProgram in mySubPrograms )
      {
        if ( subProgram.Count > 0 )
        {
          // The header starts with L, so L12 yields 12. If two subprograms have the same number,
          // the first one stored wins.
          int num = int.Parse( subProgram[0].Substring( 1 ) );
          if ( num == aLxx )
          {
            // A copy is returned, so callers cannot change the stored subprogram.
            List<string> ret = new List<string>();
            foreach ( string item in subProgram )
              ret.Add( item );
            return ret;
          }
        }
      }
      return null;
    }
    #endregion
  }
}
