/*
 * Saves and loads hagaki layout settings as XML files, using one flat 47-entry ArrayList whose
 * index order is shared by CreateXML, GetXMLValue and both tables in SetDefaultValue. CreateXML
 * writes the list into a fixed element tree, and GetXMLValue walks the same paths in the same
 * order, reading the text direction first so that each later missing or empty value can be filled
 * from the matching default table. Both sides turn a file name into a path through GetXMLPath. An
 * exception inside either method's try block is logged through Common; saving then returns false
 * and loading returns the vertical defaults.
 */
using System;
using System.Collections;
using System.Xml;

namespace Dorlaza.HaGaKiPrint {
	/// <summary>
	/// XML処理クラス
	/// </summary>
	internal class XMLHelper {
		/// <summary>
		/// Each XMLHelper builds its own Common, used here for SetFilePath and WriteExceptionLog.
		/// </summary>
		private Common common = new Common();

		/// <summary>
		/// XMLファイルのパスを返す
		/// </summary>
		private string GetXMLPath(string fileName) {
			// Plain concatenation: a fileName of "abc" becomes SetFilePath followed by
			// "abc.hagaki", with no separator inserted between them.
			return common.SetFilePath + fileName + ".hagaki";
		}

		/// <summary>
		/// XMLファイルの作成
		/// </summary>
		public bool CreateXML(ArrayList arrayParameters, string fileName) {
			// Expects at least 47 entries in the index order of SetDefaultValue; a shorter list or
			// a null entry throws inside the try, which logs the message and returns false.
			try {
				XmlWriterSettings objSettings = new XmlWriterSettings();
				objSettings.Indent = true;
				objSettings.NewLineOnAttributes = true;

				// XmlWriter.Create creates the file at the path from GetXMLPath, replacing any
				// existing file of that name.
				XmlWriter xWriter = XmlWriter.Create(this.GetXMLPath(fileName), objSettings);
				xWriter.WriteStartDocument();
				xWriter.WriteStartElement("HaGaKiPrint");
				// Index 0, the text direction; GetXMLValue reads this element first because its
				// value picks the default table for all the others.
				xWriter.WriteElementString("TextDirection", arrayParameters[0].ToString());

				#region Received設定格納
				// Received block, indices 1 to 21: each of Address1, Address2, ZipCode and Name
				// holds Y, then X, then a Font element with Name, Size and Type, so each item
				// takes five indices in turn, Address1 taking 1 to 5.
				xWriter.WriteStartElement("Received");
				xWriter.WriteStartElement("Address1");
				xWriter.WriteElementString("Y", arrayParameters[1].ToString());
				xWriter.WriteElementString("X", arrayParameters[2].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[3].ToString());
				xWriter.WriteElementString("Size", arrayParameters[4].ToString());
				xWriter.WriteElementString("Type", arrayParameters[5].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Indices 6 to 10, in the same Y, X, font Name, Size, Type order.
				xWriter.WriteStartElement("Address2");
				xWriter.WriteElementString("Y", arrayParameters[6].ToString());
				xWriter.WriteElementString("X", arrayParameters[7].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[8].ToString());
				xWriter.WriteElementString("Size", arrayParameters[9].ToString());
				xWriter.WriteElementString("Type", arrayParameters[10].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Indices 11 to 15.
				xWriter.WriteStartElement("ZipCode");
				xWriter.WriteElementString("Y", arrayParameters[11].ToString());
				xWriter.WriteElementString("X", arrayParameters[12].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[13].ToString());
				xWriter.WriteElementString("Size", arrayParameters[14].ToString());
				xWriter.WriteElementString("Type", arrayParameters[15].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Indices 16 to 20.
				xWriter.WriteStartElement("Name");
				xWriter.WriteElementString("Y", arrayParameters[16].ToString());
				xWriter.WriteElementString("X", arrayParameters[17].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[18].ToString());
				xWriter.WriteElementString("Size", arrayParameters[19].ToString());
				xWriter.WriteElementString("Type", arrayParameters[20].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Index 21 sits directly under Received after its four positioned items; the next
				// end element closes Received.
				xWriter.WriteElementString("CallName", arrayParameters[21].ToString());
				xWriter.WriteEndElement();
				#endregion

				#region Send設定格納
				// Send block, indices 22 to 46: unlike Received, each item starts with a Text
				// element, so each takes six indices, Text, Y, X, font Name, Size and Type,
				// Address1 taking 22 to 27.
				xWriter.WriteStartElement("Send");
				xWriter.WriteStartElement("Address1");
				xWriter.WriteElementString("Text", arrayParameters[22].ToString());
				xWriter.WriteElementString("Y", arrayParameters[23].ToString());
				xWriter.WriteElementString("X", arrayParameters[24].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[25].ToString());
				xWriter.WriteElementString("Size", arrayParameters[26].ToString());
				xWriter.WriteElementString("Type", arrayParameters[27].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Indices 28 to 33.
				xWriter.WriteStartElement("Address2");
				xWriter.WriteElementString("Text", arrayParameters[28].ToString());
				xWriter.WriteElementString("Y", arrayParameters[29].ToString());
				xWriter.WriteElementString("X", arrayParameters[30].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[31].ToString());
				xWriter.WriteElementString("Size", arrayParameters[32].ToString());
				xWriter.WriteElementString("Type", arrayParameters[33].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Indices 34 to 39.
				xWriter.WriteStartElement("ZipCode");
				xWriter.WriteElementString("Text", arrayParameters[34].ToString());
				xWriter.WriteElementString("Y", arrayParameters[35].ToString());
				xWriter.WriteElementString("X", arrayParameters[36].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[37].ToString());
				xWriter.WriteElementString("Size", arrayParameters[38].ToString());
				xWriter.WriteElementString("Type", arrayParameters[39].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Indices 40 to 45.
				xWriter.WriteStartElement("Name");
				xWriter.WriteElementString("Text", arrayParameters[40].ToString());
				xWriter.WriteElementString("Y", arrayParameters[41].ToString());
				xWriter.WriteElementString("X", arrayParameters[42].ToString());
				xWriter.WriteStartElement("Font");
				xWriter.WriteElementString("Name", arrayParameters[43].ToString());
				xWriter.WriteElementString("Size", arrayParameters[44].ToString());
				xWriter.WriteElementString("Type", arrayParameters[45].ToString());
				xWriter.WriteEndElement();
				xWriter.WriteEndElement();

				// Index 46 is nested in Onsend inside Send, which is why GetXMLValue reads it from
				// /HaGaKiPrint/Send/Onsend/Prtsend.
				xWriter.WriteStartElement("Onsend");
				xWriter.WriteElementString("Prtsend", arrayParameters[46].ToString());
				xWriter.WriteEndElement();

				// Closes Send; the end element after it closes the HaGaKiPrint root.
				xWriter.WriteEndElement();
				#endregion

				xWriter.WriteEndElement();
				xWriter.WriteEndDocument();

				// Flush and Close are reached only when every write succeeded, after which the
				// method reports true.
				xWriter.Flush();
				xWriter.Close();

				return true;

			} catch (Exception objException) {
				common.WriteExceptionLog(objException.Message, "XMLHelper", "CreateXML");
			}
			return false;
		}

		/// <summary>
		/// SetDefaultValue
		/// </summary>
		public ArrayList SetDefaultValue(string type) {
			// Builds 47 strings in the order CreateXML writes them: 0 the direction, 1 to 21 the
			// Received items, 22 to 46 the Send items.
			ArrayList objArrayList = new ArrayList();

			switch (type) {
				// "縦書" shares its list with default, so any value other than "横書", including null
				// or an empty string, gets the vertical table.
				case "縦書":
				default:
					// Index 0 is always "縦書" in this branch, even when type held some other text.
					objArrayList.Add("縦書");
					objArrayList.Add("22");
					objArrayList.Add("6");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("24");
					objArrayList.Add("太字");
					objArrayList.Add("12");
					objArrayList.Add("19");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("24");
					objArrayList.Add("太字");
					objArrayList.Add("12");
					objArrayList.Add("4");
					objArrayList.Add("MS UI Gothic");
					objArrayList.Add("16");
					objArrayList.Add("太字"); 
					objArrayList.Add("41");
					objArrayList.Add("39");
					objArrayList.Add("MS UI Gothic");
					objArrayList.Add("36");
					objArrayList.Add("太字");
					objArrayList.Add("様");
					// Index 22 onward are the Send items, each opening with its Text default, here
					// a string of spaces rather than an empty one.
					objArrayList.Add(" "); 
					objArrayList.Add("59");
					objArrayList.Add("64");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("18");
					objArrayList.Add("標準");
					objArrayList.Add(" ");
					objArrayList.Add("12");
					objArrayList.Add("75");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("18");
					objArrayList.Add("標準");
					objArrayList.Add("       "); 
					objArrayList.Add("137");
					objArrayList.Add("65");
					objArrayList.Add("MS UI Gothic ");
					objArrayList.Add("14");
					objArrayList.Add("標準");
					objArrayList.Add(" "); 
					objArrayList.Add("92");
					objArrayList.Add("88");
					objArrayList.Add("MS UI Gothic ");
					objArrayList.Add("24");
					objArrayList.Add("太字");
					// Index 46, the Prtsend value.
					objArrayList.Add("1");
					break;

				// Same 47-slot order with other positions; only this exact string selects it.
				case "横書":
					objArrayList.Add("横書");
					objArrayList.Add("19");
					objArrayList.Add("4");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("24");
					objArrayList.Add("太字");
					objArrayList.Add("30");
					objArrayList.Add("3");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("24");
					objArrayList.Add("太字");
					objArrayList.Add("7");
					objArrayList.Add("47");
					objArrayList.Add("MS UI Gothic");
					objArrayList.Add("16");
					objArrayList.Add("太字");
					objArrayList.Add("52");
					objArrayList.Add("11");
					objArrayList.Add("MS UI Gothic");
					objArrayList.Add("36");
					objArrayList.Add("太字");
					objArrayList.Add("様");
					objArrayList.Add(" "); 
					objArrayList.Add("90");
					objArrayList.Add("23");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("18");
					objArrayList.Add("標準");
					objArrayList.Add(" ");
					objArrayList.Add("100");
					objArrayList.Add("3");
					objArrayList.Add("MS Mincho");
					objArrayList.Add("18");
					objArrayList.Add("標準");
					objArrayList.Add("       ");
					objArrayList.Add("137");
					objArrayList.Add("6");
					objArrayList.Add("MS UI Gothic ");
					objArrayList.Add("14");
					objArrayList.Add("標準");
					objArrayList.Add(" "); 
					objArrayList.Add("113");
					objArrayList.Add("41");
					objArrayList.Add("MS UI Gothic ");
					objArrayList.Add("24");
					objArrayList.Add("太字");
					objArrayList.Add("1");
					break;
			}

			return objArrayList;
		}

		/// <summary>
		/// XMLファイルからデータを取得
		/// </summary>
		public ArrayList GetXMLValue(string fileName) {
			// The path is built before the empty-name check but is used only when a name is given.
			string filePath = GetXMLPath(fileName);

			// An empty name returns the vertical defaults without touching the disk; a null name
			// is not equal to "" and goes on to the load attempt.
			if (fileName == "") {
				return SetDefaultValue("縦書");
			}

			ArrayList objArrayList = new ArrayList();
			XmlDocument xXmldocument = new XmlDocument();
			// With XmlResolver set to null, loading does not fetch external resources such as a
			// DTD the file refers to.
			xXmldocument.XmlResolver = null;

			try {
				// A missing or malformed file throws here and ends in the catch, which returns the
				// vertical defaults.
				xXmldocument.Load(filePath);

				#region Get Setting
				XmlNode xNode;
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/TextDirection");

				// strType decides which default table fills every later field, so the direction
				// has to be read before anything else.
				string strType = "縦書";

				if (xNode != null) {
					// Non-empty text is stored as is, even when it is neither "縦書" nor "横書";
					// SetDefaultValue then falls back to the vertical table while index 0 keeps
					// the unknown text.
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
						strType = xNode.InnerText;
					} else {
						// An empty direction element stores "縦書" and leaves strType vertical.
						objArrayList.Add("縦書");
					}
				} else {
					// A missing direction element is handled the same way as an empty one.
					objArrayList.Add("縦書");
				}
				// Example: a file whose TextDirection is "横書" and whose Received/Address1/X
				// element is missing gets index 2 from the horizontal table, "4", instead of the
				// vertical "6".
				ArrayList objDefaultArray = SetDefaultValue(strType);

				// Each field from here follows one pattern: non-empty element text is taken,
				// otherwise the default at the same index; fields are added strictly in index
				// order because callers know them by position, not by name.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address1/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[1]);
					}
				} else {
					objArrayList.Add(objDefaultArray[1]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address1/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[2]);
					}
				} else {
					objArrayList.Add(objDefaultArray[2]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address1/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
                    	objArrayList.Add(objDefaultArray[3]);
					}
				} else { 
                   	objArrayList.Add(objDefaultArray[3]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address1/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[4]);
					}
				} else {
					objArrayList.Add(objDefaultArray[4]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address1/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[5]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[5]);
				}

				// Indices 6 to 10, Received Address2.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address2/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[6]);
					}
				} else {
					objArrayList.Add(objDefaultArray[6]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address2/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[7]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[7]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address2/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
                    	objArrayList.Add(objDefaultArray[8]);
					}
				} else {
                	objArrayList.Add(objDefaultArray[8]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address2/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[9]);
					}
				} else {
					objArrayList.Add(objDefaultArray[9]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Address2/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[10]);
					}
				} else {
					objArrayList.Add(objDefaultArray[10]);
				}

				// Indices 11 to 15, Received ZipCode.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/ZipCode/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[11]);
					}
				} else {
					objArrayList.Add(objDefaultArray[11]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/ZipCode/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[12]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[12]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/ZipCode/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[13]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[13]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/ZipCode/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[14]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[14]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/ZipCode/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[15]);
					}
				} else {
					objArrayList.Add(objDefaultArray[15]);
				}

				// Indices 16 to 20, Received Name.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Name/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[16]);
					}
				} else {
					objArrayList.Add(objDefaultArray[16]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Name/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[17]);
					}
				} else {
					objArrayList.Add(objDefaultArray[17]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Name/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
                    	objArrayList.Add(objDefaultArray[18]);
					}
				} else { 
                	objArrayList.Add(objDefaultArray[18]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Name/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[19]);
					}
				} else {
					objArrayList.Add(objDefaultArray[19]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/Name/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[20]);
					}
				} else {
					objArrayList.Add(objDefaultArray[20]);
				}

				// Index 21, read from directly under Received.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Received/CallName");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[21]);
					}
				} else {
					objArrayList.Add(objDefaultArray[21]);
				}

				// Indices 22 to 27, Send Address1; Send items also carry a Text value, read before
				// Y.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address1/Text");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[22]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[22]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address1/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[23]);
					}
				} else {
					objArrayList.Add(objDefaultArray[23]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address1/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[24]);
					}
				} else {
					objArrayList.Add(objDefaultArray[24]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address1/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[25]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[25]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address1/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[26]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[26]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address1/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[27]);
					}
				} else {
					objArrayList.Add(objDefaultArray[27]);
				}

				// Indices 28 to 33, Send Address2.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address2/Text");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[28]);
					}
				} else {
					objArrayList.Add(objDefaultArray[28]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address2/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[29]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[29]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address2/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[30]);
					}
				} else {
					objArrayList.Add(objDefaultArray[30]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address2/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[31]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[31]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address2/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[32]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[32]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Address2/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[33]);
					}
				} else {
					objArrayList.Add(objDefaultArray[33]);
				}

				// Indices 34 to 39, Send ZipCode.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/ZipCode/Text");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[34]);
					}
				} else {
					objArrayList.Add(objDefaultArray[34]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/ZipCode/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[35]);
					}
				} else {
					objArrayList.Add(objDefaultArray[35]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/ZipCode/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[36]);
					}
				} else {
					objArrayList.Add(objDefaultArray[36]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/ZipCode/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[37]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[37]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/ZipCode/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[38]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[38]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/ZipCode/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[39]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[39]);
				}

				// Indices 40 to 45, Send Name.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Name/Text");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[40]);
					}
				} else {
					objArrayList.Add(objDefaultArray[40]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Name/Y");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[41]);
					}
				} else {
					objArrayList.Add(objDefaultArray[41]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Name/X");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[42]);
					}
				} else { 
					objArrayList.Add(objDefaultArray[42]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Name/Font/Name");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[43]);
					}
				} else { 
                	objArrayList.Add(objDefaultArray[43]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Name/Font/Size");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[44]);
					}
				} else {
					objArrayList.Add(objDefaultArray[44]);
				}

				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Name/Font/Type");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else {
						objArrayList.Add(objDefaultArray[45]);
					}
				} else {
					objArrayList.Add(objDefaultArray[45]);
				}

				// Index 46, under Send/Onsend as CreateXML writes it.
				xNode = xXmldocument.SelectSingleNode("/HaGaKiPrint/Send/Onsend/Prtsend");
				if (xNode != null) {
					if (!string.IsNullOrEmpty(xNode.InnerText)) {
						objArrayList.Add(xNode.InnerText);
					} else { 
						objArrayList.Add(objDefaultArray[46]);
					}
				} else {
					objArrayList.Add(objDefaultArray[46]);
				}
				#endregion
				// Reached only after all 47 fields were added, so the list has the same length and
				// order as the default tables.
				return objArrayList;

			} catch (Exception objException) {
				// Only the exception message is logged; the partly built list is dropped.
				common.WriteExceptionLog(objException.Message, "XMLHelper", "GetXMLValue");
			}
			// This fallback is the vertical table even when the file had already given "横書" before
			// the exception.
			return SetDefaultValue("縦書");
		}
	}
}
