/*
 * Keeps PathCommand objects in insertion order. getCommand throws for a bad index, while the
 * indexer returns a fresh Number command with an empty parameter list.
 */
using System.Collections;

namespace SvgForCncLib
{
    public class PathCommands
    {

        private ArrayList commands;
        
        public PathCommands()
        {
            commands = new ArrayList();
        }

        public void addCommand(PathCommand c)
        {
            commands.Add( c );
        }

        public int getCommandsCount()
        {
            return commands.Count;
        }

        public PathCommand getCommand(int ndx)
        {
            return (PathCommand)commands[ndx];
        }

        public PathCommand this[int ndx]
        {
                get
                {
                    if ((ndx < 0) || (ndx > commands.Count - 1))
                        return new PathCommand(PathCommandType.Number,new PathCommandParameters());

                    return (PathCommand)commands[ndx];
                }
                set
                {
                    // This inserts at ndx and shifts the later commands along; it does not
                    // overwrite an existing command.
                    commands.Insert(ndx,value);
                }
            
        }
    }
}
