/*
 * Turns tabular data into a flat XML form where every value is a field element with name, type and
 * value children. createXMLFromDataset walks one named table of a DataSet cell by cell into a new
 * document from createDoc. appendFieldElement adds a single field of the same shape under an
 * existing node. The get...Type methods return the .NET type names that DataType.ToString() gives
 * for those column types, so hand-built fields match generated ones.
 */
using System;
using System.Data;
using System.Xml;

namespace ZenmeTix.Termina.BusinessEntities
{
    public class XMLUtility
    {
        public static String getStringType()
        {
            return "System.String";
        }

        public static String getDoubleType()
        {
            return "System.Double";
        }

        public static String getInt32Type()
        {
            return "System.Int32";
        }

        public static String getDateTimeType()
        {
            return "System.DateTime";
        }

        public static String getBooleanType()
        {
            return "System.Boolean";
        }

        public static XmlDocument createXMLFromDataset(DataSet ds, String tableName)
        {
            // The table is looked up by name; if the DataSet has no table of that name, dt is null
            // and the row loop throws NullReferenceException.
            DataTable dt = ds.Tables[tableName];

            XmlDocument doc = createDoc();

            // Layout: dataroot/table holds one field element per cell, each with name, type and
            // value children; rows are not grouped, so a 2-row, 3-column table gives 6 field
            // elements.
            XmlElement eleRoot = doc.CreateElement("dataroot");
            doc.AppendChild(eleRoot);

            XmlElement eleTable = doc.CreateElement("table");
            eleRoot.AppendChild(eleTable);


            for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
            {
                DataRow dr = dt.Rows[rowIndex];
                for (int colIndex = 0; colIndex < dt.Columns.Count; colIndex++)
                {
                    XmlElement eleField = doc.CreateElement("field");
                    eleTable.AppendChild(eleField);

                    XmlElement eleName = doc.CreateElement("name");
                    eleName.InnerText = dt.Columns[colIndex].ColumnName;
                    XmlElement eleType = doc.CreateElement("type");
                    eleType.InnerText = dt.Columns[colIndex].DataType.ToString();
                    XmlElement eleValue = doc.CreateElement("value");
                    // ToString on a DBNull cell gives an empty string, so a null cell and an empty
                    // string look the same in the output.
                    eleValue.InnerText = dr[colIndex].ToString();

                    eleField.AppendChild(eleName);
                    eleField.AppendChild(eleType);
                    eleField.AppendChild(eleValue);
                }
            }

            return doc;
        }

        public static XmlDocument createDoc()
        {
            XmlDocument xmldoc = null;
            try
            {
                xmldoc = new XmlDocument();
            }
            catch (Exception)
            {
            }
            return xmldoc;
        }

        public static XmlElement appendFieldElement(XmlNode node, String type, String tagName, String data)
        {
            // A null value becomes an empty value element, the same as a null cell in
            // createXMLFromDataset.
            if (data == null)
                data = "";

            // The new elements come from the node's OwnerDocument, which is null when node is
            // itself an XmlDocument, so node should be an element inside a document.
            XmlDocument doc = node.OwnerDocument;

            XmlElement eleField = doc.CreateElement("field");
            node.AppendChild(eleField);
            XmlElement eleName = doc.CreateElement("name");
            eleName.InnerText = tagName;
            XmlElement eleType = doc.CreateElement("type");
            eleType.InnerText = type;
            XmlElement eleValue = doc.CreateElement("value");
            eleValue.InnerText = data;

            eleField.AppendChild(eleName);
            eleField.AppendChild(eleType);
            eleField.AppendChild(eleValue);

            return eleField;
        }
    }
}
