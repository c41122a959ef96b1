/*
 * Holds one user profile stored as XML. ReadProfile picks the source: an embedded resource for ids
 * 1 and 2, otherwise a numbered file in the application data folder. ParseXML then fills the
 * scalar fields, the unit list and the distinct type, style, action and part lists. WriteProfile
 * goes the other way: UpdateXML rebuilds the document from the current fields and it is saved to
 * disk. Ids 1 and 2 are built-in defaults whose saved copies live under id+2.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

namespace MassageC
{
	public class Profile
	{
		/// <summary>
		/// Replaced by ReadProfile and UpdateXML and read by ParseXML and AttValues, so a profile
		/// must be read before it is parsed.
		/// </summary>
		private XmlDocument xml;
		public int id;
		
		public ArrayList units;

		public ArrayList types;
		public ArrayList actions;
		public ArrayList parts;
		public ArrayList styles;

		public string type;
		public bool typeBoolen;
		
		public int duration;
		public string nick;
		public int sex;
		public bool random;
		
			
		/// <summary>
		/// Only id and an empty unit list are set; types, actions, parts and styles stay null until
		/// ParseXML or a copy fills them.
		/// </summary>
		public Profile(int id)
		{
			this.id=id;
			units = new ArrayList();
			duration = 0;

		}

		/// <summary>
		/// Units are cloned one by one, but the four string lists are the same ArrayList instances,
		/// so adding to them in the clone also changes this profile.
		/// </summary>
		public Profile Clone()
		{
			Profile newClone = new Profile(this.id);
			int i=0;
			
			newClone.nick = nick;
			newClone.sex = sex;
			newClone.duration = duration;
			newClone.random = random;
			

			
			newClone.units = new ArrayList();
			for (i=0;i<units.Count;i++) {
				Unit unit = (Unit)this.units[i];
				newClone.units.Add(unit.Clone());
			}
			
			newClone.types = types;
			newClone.actions = actions;
			newClone.parts = parts;
			newClone.styles = styles;
			newClone.type = type;
			newClone.typeBoolen = typeBoolen;
			
			
			return newClone;
		}

		/// <summary>
		/// Same copying rules as Clone, except that id is also taken from the source.
		/// </summary>
		public void CopyFrom(Profile profile)
		{
			id = profile.id;
			nick = profile.nick;
			sex = profile.sex;
			duration = profile.duration;
			random = profile.random;
			
			units = new ArrayList();
			for (int i=0;i<profile.units.Count;i++) {
				Unit unit = (Unit)profile.units[i];
				this.units.Add(unit.Clone());
			}
			
			types = profile.types;
			actions = profile.actions;
			parts = profile.parts;
			styles = profile.styles;
			type = profile.type;
			typeBoolen = profile.typeBoolen;
		}

		/// <summary>
		/// The four lists are compared by reference, not content, and units and typeBoolen are
		/// ignored, so two profiles parsed separately from one file compare unequal.
		/// </summary>
		public bool Equals(Profile profile)
		{
			if (id != profile.id ||
				nick != profile.nick ||
				sex != profile.sex ||
				duration != profile.duration ||
				random != profile.random ||
				
				types != profile.types ||
				actions != profile.actions ||
				parts != profile.parts ||
				styles != profile.styles ||
				this.type != profile.type) {
				return false;
			}
			
			
			return true;

		}

		public void ReadProfile(bool searchExisting)
		{
			xml = new XmlDocument();
			if (searchExisting) {
				// Example: id 1 with searchExisting and an existing 3.xml becomes id 3 and loads
				// that file instead of One.xml.
				if (id <= 2) {
					string fileName = Massage.applicationDataFolder+"//"+(id+2).ToString()+".xml";
					if (File.Exists(fileName)) id += 2;
				}
			}
			if (id==1) {
				xml.LoadXml(GetResourceTextFile("One.xml"));
			} else if (id==2) { 
				xml.LoadXml(GetResourceTextFile("Two.xml"));
			} else {
				using (StreamReader r = new StreamReader(Massage.applicationDataFolder+"\\"+id+".xml")) {
					xml.LoadXml(r.ReadToEnd());
				}
			}
			
			ParseXML();
		}

		public string GetResourceTextFile(string filename) {
			string result = string.Empty;
    
			// Resource names carry the namespace prefix, so "One.xml" is looked up as
			// "MassageC.One.xml".
			using (Stream stream = this.GetType().Assembly.
					   GetManifestResourceStream("MassageC."+filename))
			{
				using (StreamReader sr = new StreamReader(stream))
				{
					result = sr.ReadToEnd();
				}
			}
			return result;
		}
		
		public void WriteProfile() {
			UpdateXML();
			// Saving default profile 1 or 2 moves it to id 3 or 4, so later reads and writes use
			// that file.
			if (id <= 2) id += 2;
			xml.Save(Massage.applicationDataFolder+"//"+id+".xml");
		}
		
		public void ParseXML() {
			
			units = new ArrayList();
			
			XmlNode user = xml.GetElementsByTagName("user")[0];
			this.nick = user.Attributes["name"].Value;
			this.sex = int.Parse(user.Attributes["sex"].Value.ToString());
			this.random = (user.Attributes["random"].Value == "1");
			
			// Each list starts with the distinct non-empty values of that attribute across unit
			// elements; action, part and style lists then gain extra names from their section
			// elements below, skipping duplicates.
			this.types = AttValues("type");
			this.styles = AttValues("style");
			this.actions = AttValues("action");
			this.parts = AttValues("part");
			
			XmlNodeList childNodes = user.ChildNodes;
			foreach (XmlNode node in childNodes) {
				
				if (node.Name == "unit") {
					// Each unit is copied into its own document so Unit receives it as the root
					// element.
					XmlDocument xml = new XmlDocument();
					XmlNode n = xml.ImportNode(node, true);
					xml.AppendChild(n);
					Unit u = new Unit(xml);
					
					
					units.Add(u);
				} else 
					if (node.Name == "actions") {
						XmlNodeList children = node.ChildNodes;
						foreach (XmlNode child in children) {
							if (child.Name == "action") {
								string action = child.Attributes["text"].Value.ToString();
								if (!this.actions.Contains(action)) this.actions.Add(action);
							}
						}
					
					} else 
					if (node.Name == "parts") {
						XmlNodeList children = node.ChildNodes;
						foreach (XmlNode child in children) {
							if (child.Name == "part") {
								string part = child.Attributes["text"].Value.ToString();
								if (!this.parts.Contains(part)) this.parts.Add(part);
							}
						}
					
					} else
					if (node.Name == "styles") {
						XmlNodeList children = node.ChildNodes;
						foreach (XmlNode child in children) {
							if (child.Name == "style") {
								string style = child.Attributes["text"].Value.ToString();
								if (!this.styles.Contains(style)) this.styles.Add(style);
							}
						}
					
					}
				
			}
			
			
			this.type = user.Attributes["type"].Value.ToString();
			// typeBoolen is true only when the user's type attribute is non-empty.
			this.typeBoolen = (this.type != "");
		}

		public void UpdateXML() {
			xml = new XmlDocument();
			XmlElement user = xml.CreateElement("user");
			user.SetAttribute("id", this.id.ToString());
			user.SetAttribute("name", this.nick);
			user.SetAttribute("sex", this.sex.ToString());
			user.SetAttribute("type", this.type);
			if (this.random) {
				user.SetAttribute("random", "1");	
			} else {
				user.SetAttribute("random", "0");
			}
			
			for (int i=0;i<units.Count;i++) {
				Unit unit = (Unit)units[i];
				// Units lacking an action, type or part are left out of the rebuilt XML. The
				// actions, parts and styles sections are not written either.
				if (unit.action != "" && unit.type != "" && unit.part != "") {
					XmlNode node = unit.Xml().SelectNodes("unit")[0];
					XmlNode n = xml.ImportNode(node, true);
					user.AppendChild(n);
				}
			}
			
			xml.AppendChild(user);
			
		}

		/// <summary>
		/// Clears the chosen type when no enabled unit uses it. Example: enabled unit type "a",
		/// disabled unit type "b", type "b" gives type "" and typeBoolen false.
		/// </summary>
		public void UpdateTypes() {
			ArrayList myTypes = new ArrayList();
			for (int i=0;i<units.Count;i++) {
				Unit unit = (Unit)units[i];
				string r =unit.type;
				if (unit.enabled) {
					if ((r != "") && (!myTypes.Contains(r))) {
						myTypes.Add(r);
					}
				}
			}
			if (!myTypes.Contains(this.type) && this.type != "") {
				this.type = "";

			}
			this.typeBoolen = (this.type != "");
			
		}
		
		private ArrayList AttValues(string attribute) {
			ArrayList values = new ArrayList();
			XmlNode user = xml.GetElementsByTagName("user")[0];
			XmlNodeList childNodes = user.ChildNodes;
			foreach (XmlNode node in childNodes) {
				if (node.Name == "unit") {
					// Each unit element needs this attribute; a missing one makes Value fail on
					// null.
					string value = node.Attributes[attribute].Value.ToString();
					if (value != "" && (!values.Contains(value))) values.Add(value);
				}
			}
			return values;
		}
		
		
	}
}
