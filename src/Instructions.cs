/*
 * Builds an in-memory lookup from an embedded XML resource and uses it to pick an instruction id
 * for a unit. The constructor reads the resource text and fills four static tables keyed by each
 * instruction's id: its text, plus lowercased lists of part, action and style values. Assign scans
 * these tables, so the constructor must run first, and each new instance clears and reloads them.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;
using System.Reflection;

namespace MassageC
{
    public class Instructions
    {
        /// <summary>
        /// Shared by every instance and by Assign; its keys decide which ids Assign checks.
        /// </summary>
        public static Hashtable texts;
        public static Hashtable actions;
        public static Hashtable parts;
        public static Hashtable styles;

        public Instructions()
        {
            texts = new Hashtable();
            actions = new Hashtable();
            parts = new Hashtable();
            styles = new Hashtable();
           
        
            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, external resources such as DTDs are not fetched while parsing.
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(GetResourceTextFile("Instructions.xml"));

            // Only the first instructions element is read, and only its children named instruction
            // are used.
            XmlNode nd = xmldoc.GetElementsByTagName("instructions")[0];
            XmlNodeList nl = nd.ChildNodes;

            foreach (XmlNode node in nl)
            {
                if (node.Name == "instruction")
                {
                    // A missing or non-numeric id throws here, and a repeated id throws on
                    // texts.Add.
                    int id = int.Parse(node.Attributes["id"].Value.ToString());
                    string text = node.Attributes["text"].Value.ToString();
                    texts.Add(id, text);

                    XmlNodeList params_nl = node.ChildNodes;
                    foreach (XmlNode param in params_nl)
                    {
                        if (param.Name == "part")
                        {
                            text = param.Attributes["text"].Value.ToString();
                            // A list is created on the first part child for an id, so an
                            // instruction with no part child gets no entry in parts.
                            if (!parts.ContainsKey(id))
                            {
                                ArrayList list = new ArrayList();
                                parts.Add(id, list);
                            }

                            ArrayList temp = parts[id] as ArrayList;
                            // Values are lowercased here and the unit's values in Assign, so
                            // matching ignores case.
                            temp.Add(text.ToLower());

                        }

                        if (param.Name == "action")
                        {
                            text = param.Attributes["text"].Value.ToString();
                            if (!actions.ContainsKey(id))
                            {
                                ArrayList list = new ArrayList();
                                actions.Add(id, list);
                            }

                            ArrayList temp = actions[id] as ArrayList;
                            temp.Add(text.ToLower());

                        }

                        if (param.Name == "style")
                        {
                            text = param.Attributes["text"].Value.ToString();
                            if (!styles.ContainsKey(id))
                            {
                                ArrayList list = new ArrayList();
                                styles.Add(id, list);
                            }

                            ArrayList temp = styles[id] as ArrayList;
                            temp.Add(text.ToLower());


                        }
                    }
                }

            }
        }

        public static void Assign(Unit unit, ref int instructionId)
        {
            // Keeps the last match in Hashtable enumeration order, which is unspecified. If
            // nothing matches, instructionId is left unchanged. For example, id 3 with parts Back
            // and Neck, action Knead and style Slow matches a unit whose part is NECK, action
            // knead and style slow.
            foreach (int id in texts.Keys)
            {
                ArrayList temp_parts = parts[id] as ArrayList;
                ArrayList temp_actions = actions[id] as ArrayList;
                ArrayList temp_styles = styles[id] as ArrayList;

                // Every id in texts needs an entry in parts, actions and styles, otherwise the
                // lookup gives null and Contains throws.
                if (temp_parts.Contains(unit.part.ToLower()) &&
                    temp_actions.Contains(unit.action.ToLower()) &&
                    temp_styles.Contains(unit.style.ToLower()))
                {
                    instructionId = id;
                }

              }

        }
        public string GetResourceTextFile(string filename)
        {
            string result = string.Empty;

            // The resource name is the namespace plus the file name, for example
            // MassageC.Instructions.xml. A missing resource gives a null stream, which the
            // StreamReader constructor rejects.
            using (Stream stream = this.GetType().Assembly.
                       GetManifestResourceStream("MassageC." + filename))
            {
                using (StreamReader sr = new StreamReader(stream))
                {
                    result = sr.ReadToEnd();
                }
            }
            return result;
        }
    }

}
