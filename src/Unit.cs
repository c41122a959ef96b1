/*
 * Unit reads the attributes of the first "unit" element in a document into public fields, rebuilds
 * an equivalent document from those fields, copies itself and writes a short sentence from its
 * action and part. The constructor leaves a field at its default when its attribute is absent.
 * Xml() replaces the stored document each time it runs, and Clone() parses whichever document is
 * stored, then overwrites every field with the current values.
 */
using System;
using System.Xml;

namespace MassageC
{
    public class Unit
    {
        public XmlDocument xml;
        public int duration;
        /// <summary>
        /// Starts at 1 when there is no "weight" attribute; the value is read from "weight" and
        /// written back under that name.
        /// </summary>
        public int repeat = 1;
        public string type;
        public string style;
        public string action;
        public string part;
        public int instructionId;
        public string comment;
        public bool enabled;

        public Unit(XmlDocument xml)
        {
            this.xml = xml;
            // Only the first "unit" element is used; when there is none, the indexer gives null
            // and every field keeps its default.
            XmlNode root = xml.GetElementsByTagName("unit")[0];

            if (root != null)
            {
                if (root.Attributes["duration"] != null)
                {
                    // Int32.Parse throws on text that is not numeric or does not fit in an int, so
                    // one bad attribute stops construction.
                    duration = Int32.Parse(root.Attributes["duration"].Value.ToString());
                }
                if (root.Attributes["weight"] != null)
                {
                    repeat = Int32.Parse(root.Attributes["weight"].Value.ToString());
                }
                if (root.Attributes["type"] != null)
                {
                    type = root.Attributes["type"].Value.ToString();
                }

                if (root.Attributes["action"] != null)
                {
                    action = root.Attributes["action"].Value.ToString();
                }

                if (root.Attributes["part"] != null)
                {
                    part = root.Attributes["part"].Value.ToString();
                }
                if (root.Attributes["style"] != null)
                {
                    style = root.Attributes["style"].Value.ToString();
                }
                if (root.Attributes["enabled"] != null)
                {
                    // Only the exact text "1" gives true; "true", "yes" or "0" all give false.
                    enabled = root.Attributes["enabled"].Value.ToString() == "1" ? true : false;
                }
                if (root.Attributes["instructionId"] != null)
                {
                    instructionId = Int32.Parse(root.Attributes["instructionId"].Value.ToString());
                }

                // The unit is copied into its own document so that the "comment" search only looks
                // inside this unit, and only the first match is used.
                XmlDocument myXmlDocument = new XmlDocument();
                XmlNode myNode = myXmlDocument.ImportNode(root, true);
                myXmlDocument.AppendChild(myNode);
                XmlNode childRoot = myXmlDocument.GetElementsByTagName("comment")[0];
                if (childRoot != null)
                {
                    if (childRoot.Attributes["text"] != null)
                    {
                        comment = childRoot.Attributes["text"].Value.ToString();
                    }
                }
            }
        }

        public XmlDocument Xml()
        {
            // Overwrites the stored document, so a later Clone() parses this rebuilt XML rather
            // than the one first passed in.
            this.xml = new System.Xml.XmlDocument();
            XmlElement root = xml.CreateElement("unit");
            root.SetAttribute("action", action);
            root.SetAttribute("part", part);
            root.SetAttribute("type", type);
            root.SetAttribute("style", style);
            root.SetAttribute("weight", repeat.ToString());
            root.SetAttribute("duration", duration.ToString());
            root.SetAttribute("instructionId", instructionId.ToString());
            if (enabled == true)
            {
                root.SetAttribute("enabled", "1");
            }
            else
            {
                root.SetAttribute("enabled", "0");
            }
            this.xml.AppendChild(root);

            // An empty string leaves out the comment child.
            if (comment != "")
            {
                XmlDocument _xml = new System.Xml.XmlDocument();
                XmlElement _comment = _xml.CreateElement("comment");
                _comment.SetAttribute("text", comment);

                // The element is built in another document, so it must be imported before it can
                // be appended here, because a node can only be appended into the document that
                // owns it.
                XmlNode _root = this.xml.ImportNode(_comment, true);
                root.AppendChild(_root);
            }

            return this.xml;
        }

        public Unit Clone()
        {
            // The clone keeps a reference to this same XmlDocument. The copied fields then replace
            // whatever was parsed, so the clone matches the current fields even if they were never
            // written back to XML.
            Unit Clon = new Unit(this.xml);

            Clon.duration = duration;
            Clon.repeat = repeat;
            Clon.type = type;
            Clon.action = action;
            Clon.part = part;
            Clon.style = style;
            Clon.enabled = enabled;
            Clon.comment = comment;
            Clon.instructionId = instructionId;

            return Clon;
        }

        public void SearchInstruction()
        {
            // instructionId is passed by ref, so the call can replace it.
            Instructions.Assign(this, ref this.instructionId);
        }

        /// <summary>
        /// Example: with action "Knead gently", part "Back", nick1 "X" and nick2 "Y", the result is
        /// "X kneads gently Y's back".
        /// </summary>
        public string GetTitle(string nick1, string nick2)
        {
            string[] array = this.action.Split(new string[]{" "}, StringSplitOptions.RemoveEmptyEntries);
            string action = "";
            string part = "";
            if (array.Length > 0)
            {
                // A first word ending in a vowel takes "s" ("Massage" gives "massages"); ending in
                // y becomes "ies" ("Tidy" gives "tidies"); ending in s, x, z, ch or sh takes "es"
                // ("Press" gives "presses"); anything else takes "s" ("Knead" gives "kneads").
                if (new System.Text.RegularExpressions.Regex("[euoai]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Matches(array[0]).Count > 0)
                {
                    array[0] = array[0] + "s";
                }
                else if (new System.Text.RegularExpressions.Regex("[y]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Matches(array[0]).Count > 0)
                {
                    array[0] = new System.Text.RegularExpressions.Regex("[y]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Replace(array[0], "ies");
                }
                else if (new System.Text.RegularExpressions.Regex("(s|x|z|ch|sh)$", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Matches(array[0]).Count > 0)
                {
                    array[0] = array[0] + "es";
                }
                else
                {
                    array[0] = array[0] + "s";
                }

                action = array[0];
            }

            // RemoveEmptyEntries has already dropped empty entries, so repeated spaces become
            // single spaces. An empty action leaves action as "".
            for (int i = 1; i < array.Length; i++)
            {
                action = action + " " + array[i];
            }

            // Lowercasing happens after the plural ending is added and before the nicknames are
            // inserted, so the nicknames keep their case.
            action = action.ToLower();
            nick2 = nick2 + "'s";
            array = this.part.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            // When the part has no words, part stays "" and the title ends with a trailing space.
            if (array.Length == 1)
            {
                part = nick2 + " " + array[0].ToLower();
            }
            else if(array.Length > 1)
            {
                part = this.part;
                if (new System.Text.RegularExpressions.Regex(" of ", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Matches(part).Count > 0)
                {
                    // Every " of " gets the possessive: "Top of Head" gives "top of Y's head".
                    // With no " of ", "Lower Back" gives "Y's lower back".
                    part = new System.Text.RegularExpressions.Regex(" of ", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Replace(part.ToLower(), " of " + nick2 + " ");
                }
                else
                {
                    part = nick2 + " " + part.ToLower();
                }
            }

            return nick1 + " " + action + " " + part;
        }        
    }
}
