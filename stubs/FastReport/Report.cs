// Stand-in for the FastReport report renderer (not served by any package registry). It renders
// nothing: Show, Print and Export write the report's registered data, parameters and the texts set on
// its objects as plain text, so that what a job computed can be read. Only the members that the
// programs call are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    public class Base
    {
        public string Name { get; set; }
        public bool Visible { get; set; } = true;

        /// <summary>The named object among this object's children; a plain object has none.</summary>
        public virtual Base FindObject(string name) { return null; }
    }

    public class Hyperlink
    {
        public string Value { get; set; } = "";
    }

    public class TextObject : Base
    {
        public string Text { get; set; } = "";
        public Hyperlink Hyperlink { get; } = new Hyperlink();
        public event EventHandler Click;
    }

    public class RichObject : TextObject { }

    public enum WatermarkImageSize { Normal, Center, Stretch, Zoom, Tile }

    public class Watermark
    {
        public bool Enabled { get; set; }
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public WatermarkImageSize ImageSize { get; set; }
        public Font Font { get; set; }
    }

    public class ReportPage : Base
    {
        public Watermark Watermark { get; set; } = new Watermark();
    }

    public class PrintSettings
    {
        public int Copies { get; set; } = 1;
        public string[] CopyNames { get; set; } = new string[0];
        public bool ShowDialog { get; set; } = true;
    }

    [Flags]
    public enum PreviewButtons { None = 0, Print = 1, Open = 2, Save = 4, Email = 8, Find = 16, Zoom = 32, Outline = 64, PageSetup = 128, Edit = 256, Watermark = 512, Navigator = 1024, Close = 2048, All = 4095 }

    public class Report : Base, IDisposable
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly List<KeyValuePair<string, DataTable>> data = new List<KeyValuePair<string, DataTable>>();
        private readonly List<Base> objects = new List<Base>();
        private string fileName = "";

        public PreviewControl Preview { get; set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public List<Base> Pages { get; } = new List<Base>();

        public Report()
        {
            Pages.Add(new ReportPage { Name = "Page1" });
        }

        /// <summary>Reads the names and kinds of the report's objects from the .frx file, if there is one.</summary>
        public void Load(string path)
        {
            fileName = path;
            objects.Clear();
            Pages.Clear();
            if (File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                foreach (XmlElement e in doc.SelectNodes("//*[@Name]"))
                {
                    Base b = e.LocalName == "ReportPage" ? new ReportPage() : e.LocalName == "RichObject" ? new RichObject()
                        : e.LocalName == "TextObject" ? new TextObject { Text = e.GetAttribute("Text") } : new Base();
                    b.Name = e.GetAttribute("Name");
                    if (b is ReportPage) Pages.Add(b); else objects.Add(b);
                }
            }
            if (Pages.Count == 0)
                Pages.Add(new ReportPage { Name = "Page1" });
        }

        public void RegisterData(DataSet ds)
        {
            foreach (DataTable t in ds.Tables)
                RegisterData(t, t.TableName);
        }

        public void RegisterData(DataSet ds, string name)
        {
            foreach (DataTable t in ds.Tables)
                RegisterData(t, ds.Tables.Count == 1 ? name : name + "." + t.TableName);
        }

        public void RegisterData(DataTable table, string name)
        {
            data.RemoveAll(d => d.Key == name);
            data.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        public DataSourceBase GetDataSource(string name)
        {
            foreach (KeyValuePair<string, DataTable> d in data)
                if (d.Key == name || d.Value.TableName == name)
                    return new TableDataSource { Name = d.Key, Table = d.Value };
            return null;
        }

        public void SetParameterValue(string name, object value)
        {
            parameters[name] = value;
        }

        /// <summary>An object that the .frx file does not name is made as a text object, so that what is set on it is kept.</summary>
        public override Base FindObject(string name)
        {
            Base b = objects.Find(o => o.Name == name) ?? Pages.Find(o => o.Name == name);
            if (b == null)
                objects.Add(b = new TextObject { Name = name });
            return b;
        }

        public bool Prepare()
        {
            return true;
        }

        /// <summary>Shows the text in the preview control, if one is set, and writes it beside the other outputs.</summary>
        public void Show()
        {
            string text = ToText();
            if (Preview != null)
                Preview.Show(this, text);
            WriteOutput(".show.txt", text);
        }

        public void Print()
        {
            WriteOutput(".print.txt", ToText());
        }

        /// <summary>There is no designer: nothing is changed.</summary>
        public bool Design()
        {
            return false;
        }

        public void Export(ExportBase export, string file)
        {
            File.WriteAllText(file, ToText(), Encoding.UTF8);
        }

        public void Export(ExportBase export, Stream stream)
        {
            byte[] b = Encoding.UTF8.GetBytes(ToText());
            stream.Write(b, 0, b.Length);
        }

        public void Dispose()
        {
        }

        private void WriteOutput(string ext, string text)
        {
            string dir = Path.Combine(Path.GetTempPath(), "FastReport");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, (fileName == "" ? "report" : Path.GetFileNameWithoutExtension(fileName)) + ext), text, Encoding.UTF8);
        }

        /// <summary>The report as text: its file, parameters, object texts and every row of its data.</summary>
        private string ToText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report: " + fileName);
            foreach (KeyValuePair<string, object> p in parameters)
                sb.AppendLine("Parameter " + p.Key + " = " + p.Value);
            foreach (Base o in objects)
                if (o is TextObject && o.Visible)
                    sb.AppendLine("Text " + o.Name + " = " + ((TextObject)o).Text);
            foreach (KeyValuePair<string, DataTable> d in data)
            {
                DataRow[] rows = d.Value.Select(); // the current rows, as a report's data source shows them (deleted ones not)
                sb.AppendLine("Data " + d.Key + " (" + rows.Length + " rows)");
                List<string> cells = new List<string>();
                foreach (DataColumn c in d.Value.Columns)
                    cells.Add(c.ColumnName);
                sb.AppendLine(string.Join("\t", cells));
                foreach (DataRow r in rows)
                    sb.AppendLine(string.Join("\t", Array.ConvertAll(r.ItemArray, Convert.ToString)));
            }
            return sb.ToString();
        }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        public string Name { get; set; }
    }

    public class TableDataSource : DataSourceBase
    {
        public DataTable Table { get; set; }
    }
}
