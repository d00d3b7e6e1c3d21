/*
 * Holds a serializable template with a version, a name, and lists of line, node and configuration
 * entries. The parameterless constructor fills each list with one default entry, including a
 * Config whose InstArr holds one InstItem with an empty name list. The named constructor also
 * saves the template to XML and prints the save's boolean result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace ELSAREL.LorsaTix.PLCforms
{
    [Serializable]
    public class InstBlcokTemplate
    {
        /// <summary>
        /// Runs the parameterless constructor first, so every list exists before the save; each
        /// construction with a name writes a file.
        /// </summary>
        public InstBlcokTemplate(string TemplateName)
            : this()
        {
            Name = TemplateName;
            Utilities.SerializeHelper.Print(WriteToFile().ToString());
        }
        public InstBlcokTemplate()
        {
            Name = "";
            Version = 1.0;
            LineStc = new List<LineStrut>();
            NodeStc = new List<NodeStruct>();
            ConfigArr = new List<Config>();
            LineStc.Add(new LineStrut());
            NodeStc.Add(new NodeStruct());
            Config C = new Config();
            {
                C.InstArr = new List<InstItem>();
                InstItem II = new InstItem();
                {
                    II.InstNames = new List<string>();
                    C.InstArr.Add(II);
                }
                // Config is a struct, so Add stores a copy: C's fields must be set before this
                // call, while the InstArr list inside is shared by reference.
                ConfigArr.Add(C);
            }
        }
        
        [Serializable]
        public struct InstItem
        {
            public List<string> InstNames;
            public EditLevelEnum EditLevel;
            public bool IsIn;
        }
        [Serializable]
        public struct Config
        {
            public List<InstItem> InstArr;
            public int GPIndex;
            public int EditIndex;
            public int R;
            public int C;
        }

		/// <summary>
		/// Values 0 to 3 are implicit, User is pinned at 4 and Advanced jumps to 100.
		/// </summary>
		public enum EditLevelEnum
		{
			Forbid,
			Inst,
			Operator,
			InstAndOp,
			User = 4,
			Advanced = 100
		}

		/// <summary>
		/// Returns the helper's success flag; the path joins the startup folder, a pooled prefix,
		/// Name and a pooled suffix.
		/// </summary>
		public bool WriteToFile()
		{
			return Utilities.SerializeHelper.SaveToXml(this, Application.StartupPath + TextPool.Strings.Get(4786) + Name + TextPool.Strings.Get(47326));
		}

        public double Version;
        public string Name;
        public List<LineStrut> LineStc;
        public List<NodeStruct> NodeStc;
        public List<Config> ConfigArr;
    }


}
