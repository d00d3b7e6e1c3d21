using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Undo/redo history of serializable snapshots; o holds the state after Undo or Redo.
    /// </summary>
    public class RedoUndo
    {
        public PLC thisPLC;
        public string PathBackup;
        public object o;

        private readonly int maxCount;
        private readonly List<byte[]> states = new List<byte[]>();
        private int index = -1;

        public RedoUndo(PLC mPLC, int MaxCount)
        {
            thisPLC = mPLC;
            maxCount = MaxCount < 1 ? 1 : MaxCount;
        }

        /// <summary>
        /// Stores a copy of the new state; states after the current one are dropped.
        /// </summary>
        public void NewChange(object state)
        {
            if (index < states.Count - 1)
                states.RemoveRange(index + 1, states.Count - index - 1);
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, state);
                states.Add(ms.ToArray());
            }
            if (states.Count > maxCount)
                states.RemoveAt(0);
            index = states.Count - 1;
            o = state;
        }

        public void Undo()
        {
            if (index > 0)
                index--;
            Load();
        }

        public void Redo()
        {
            if (index < states.Count - 1)
                index++;
            Load();
        }

        /// <summary>
        /// 1 at the newest state, -1 at the oldest, 0 between.
        /// </summary>
        public int IsEnd()
        {
            if (index >= states.Count - 1)
                return 1;
            if (index <= 0)
                return -1;
            return 0;
        }

        private void Load()
        {
            if (index < 0)
                return;
            using (MemoryStream ms = new MemoryStream(states[index]))
            {
                o = new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
