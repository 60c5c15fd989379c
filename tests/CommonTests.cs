/*
 * Tests that XMLUtility flattens one DataSet table into field elements, each with a name, a type
 * and a value, and appends single field elements to a root. Also tests that
 * JVHelper.ResourceHandler reads keyed messages and strings, puts its extra argument into the
 * text, throws on unknown keys, and holds each key in the listed sets.
 */
using System;
using System.Data;
using System.Xml;
using Xunit;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;

namespace ZenmeTix.Termina.Tests
{
    public class XMLUtilityTests
    {
        [Fact]
        public void DatasetBecomesOneFieldPerCell()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("T");
            dt.Columns.Add("A", typeof(string));
            dt.Columns.Add("B", typeof(int));
            dt.Columns.Add("C", typeof(string));
            dt.Rows.Add("x", 1, "last");
            dt.Rows.Add(DBNull.Value, 2, "end");

            XmlDocument doc = XMLUtility.createXMLFromDataset(ds, "T");
            XmlNodeList fields = doc.SelectNodes("/dataroot/table/field");
            // Two rows of three columns give 6 fields, row by row. Index 1 is row 0's B, index 2
            // is row 0's C ("last"), index 3 is row 1's A, where DBNull becomes "", and index 5 is
            // row 1's C ("end").
            Assert.Equal(6, fields.Count);
            Assert.Equal("B", fields[1]["name"].InnerText);
            Assert.Equal("System.Int32", fields[1]["type"].InnerText);
            Assert.Equal("last", fields[2]["value"].InnerText);
            Assert.Equal("", fields[3]["value"].InnerText);
            Assert.Equal("end", fields[5]["value"].InnerText);
        }

        [Fact]
        public void AppendedFieldHasNameTypeAndValue()
        {
            XmlDocument doc = XMLUtility.createDoc();
            XmlElement root = doc.CreateElement("dataroot");
            doc.AppendChild(root);
            XmlElement field = XMLUtility.appendFieldElement(root, XMLUtility.getInt32Type(), "Count", null);
            Assert.Equal("Count", field["name"].InnerText);
            Assert.Equal("System.Int32", field["type"].InnerText);
            // A null value still produces a value element, with empty text.
            Assert.Equal("", field["value"].InnerText);
        }
    }

    public class ResourceHandlerTests
    {
        [Fact]
        public void TextsAreReadAndFormatted()
        {
            // The second argument is formatted into the message, so "12" must appear in the
            // result.
            Assert.Contains("12", JVHelper.ResourceHandler.GetMessage("msg10003", "12"));
            Assert.NotEmpty(JVHelper.ResourceHandler.GetString("Office2007Blue"));
            // Assert.Throws checks the exact type, so these pass only if ResourceHandler throws
            // System.Exception itself and not a subclass.
            Assert.Throws<Exception>(() => JVHelper.ResourceHandler.GetMessage("msg0"));
            Assert.Throws<Exception>(() => JVHelper.ResourceHandler.GetString("nothing", 1));
        }

        [Fact]
        public void EveryKeyTheProgramReadsIsThere()
        {
            // GetMessage is given an argument for every key, so keys whose text has a placeholder
            // are formatted too.
            foreach (string k in "msg1003 msg1023 msg1025 msg1029 msg1030 msg1035 msg1037 msg1038 msg1039 msg10001 msg10002 msg10003 msg10004 msg10006 msg10007 msg10008 msg10013".Split(' '))
                Assert.NotEmpty(JVHelper.ResourceHandler.GetMessage(k, "x"));
            foreach (string k in "cvdaily cvweekly cvworkingweek cvmonthly cvtimeline CW Filter DevExpressStyle VS2010".Split(' '))
                Assert.NotEmpty(JVHelper.ResourceHandler.GetString(k));
        }
    }
}
