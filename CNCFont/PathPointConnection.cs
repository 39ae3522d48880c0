/*
 * Records a typed link from one point id to another. The ids and the type are set only in the
 * constructor and exposed through getters alone, so a connection keeps them unchanged after
 * creation.
 */
using System;

namespace CNCFont
{
    [Serializable]
    public class PathPointConnection
    {
        private int _fromId;
        private int _toId;
        private PathPointConnectionType _connectionType;

        public int FromId
        {
            get { return _fromId; }
        }

        public int ToId
        {
            get { return _toId; }
        }

        public PathPointConnectionType ConnectionType
        {
            get { return _connectionType; }
        }
        
        public PathPointConnection(int fromId,int toId, PathPointConnectionType type)
        {
            _fromId = fromId;
            _toId = toId;
            _connectionType=type;
        }
    }
}
