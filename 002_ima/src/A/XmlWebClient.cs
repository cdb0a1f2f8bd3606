/*
 * Fetches XML documents over HTTP with the stored user name and password and loads each one into a
 * DataSet. LoadDataSet is the single loading path for GetEntry, GetDataSet and both merge methods,
 * and it turns any failure into null. GetMergedEntries loads an index of links, then loads each
 * linked entry and a details document. It folds the entries into one table with a running counter
 * and a details column. MergeEntries does the same fold for a given link set without details.
 * GetServiceInfo reads one response as plain text.
 */
namespace A
{
   using System;
   using System.Data;
   using System.IO;
   using System.Net;
   using System.Text;
   internal class XmlWebClient
   {
      /// <summary>
      /// These are set once in the constructor and used for every request's credentials and server
      /// URL.
      /// </summary>
      private string userName;
      private string password;
      private string serverName;
      public XmlWebClient(string userName, string password, string serverName)
      {
         this.userName = userName;
         this.password = password;
         this.serverName = serverName;
      }
      /// <summary>
      /// Any exception, from a malformed URL to a network or XML error, yields null instead of
      /// propagating, so callers must test for null.
      /// </summary>
      private DataSet LoadDataSet(string url)
      {
         try
         {
            Uri uri = new Uri(url);
            WebRequest request = WebRequest.Create(uri);
            CredentialCache credentials = new CredentialCache();
            // The credential is tied to this URI and one named authentication scheme. The cache
            // supplies it only when the server asks for that scheme.
            credentials.Add(uri, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727747), new NetworkCredential(this.userName, this.password));
            request.Credentials = (ICredentials) credentials;
            using (WebResponse response = request.GetResponse())
            {
               DataSet dataSet = new DataSet();
               // With InferSchema, table and column names come from the XML element names and
               // inferred columns are strings. So the table names looked up later depend on the
               // shape of the server's XML.
               dataSet.ReadXml(response.GetResponseStream(), XmlReadMode.InferSchema);
               return dataSet;
            }
         }
         catch
         {
            return null;
         }
      }
      /// <summary>
      /// Returns an empty DataSet, never null, when the index fails to load, lacks the link table,
      /// or no entry can be merged.
      /// </summary>
      public DataSet GetMergedEntries(string resource, string filter)
      {
         DataSet result = new DataSet();
         string url = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727758) + this.serverName + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727775) + resource;
         // Only an empty string skips the filter. Null differs from "", so the separator is
         // appended with nothing after it.
         if (filter != "")
            url = url + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727888) + filter;
         DataSet index = this.LoadDataSet(url);
         if (index == null)
            return result;
         if (!index.Tables.Contains(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711842)))
            return result;
         DataTable merged = null;
         int counter = 0;
         foreach (DataRow link in index.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711842)].Rows)
         {
            DataSet entry = this.LoadDataSet(link[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711851)].ToString());
            // Reading the table name is only a probe. An entry that failed to load (null) or lacks
            // this table throws here, and the catch skips it.
            try
            {
               string tableName = entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727917)].TableName;
            }
            catch
            {
               continue;
            }
            // The details URL is the link value in row 0 of another table of the entry, plus a
            // fixed suffix.
            DataSet details = this.LoadDataSet(entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727940)].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711851)].ToString() + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727967));
            // The first usable entry seeds the table. Its whole table is copied with all rows
            // kept, and a details column of type object is added. Only row 0 gets a counter value
            // and details.
            if (merged == null)
            {
               merged = entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Copy();
               DataColumn detailsColumn = merged.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711618), typeof (object));
               merged.Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704876)] = counter++;
               merged.Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711618)] = details;
            }
            else
            {
               // Later entries add any columns the table lacks, with the entry's column type, so
               // the merged schema becomes the union of all entries' columns.
               foreach (DataColumn column in entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Columns)
               {
                  if (!merged.Columns.Contains(column.ColumnName))
                  {
                     DataColumn addedColumn = merged.Columns.Add(column.ColumnName, column.DataType);
                  }
               }
               DataRow row = merged.NewRow();
               // Only row 0 of each later entry is taken. The counter is written and advanced only
               // when the entry has the counter column, so three entries that all have it get 0, 1
               // and 2.
               foreach (DataColumn column in entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Columns)
               {
                  if (column.ColumnName == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704876))
                     row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704876)] = counter++;
                  else
                     row[column.ColumnName] = entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Rows[0][column.ColumnName];
               }
               row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711618)] = details;
               merged.Rows.Add(row);
            }
         }
         if (merged == null)
            return result;
         result.Tables.Add(merged);
         // The flag column is added after merging, so every row starts with DBNull in it.
         DataColumn selectedColumn = result.Tables[0].Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704845), typeof (bool));
         return result;
      }
      public DataSet GetEntry(string key)
      {
         // Builds the URL by filling the server name and the key into a fixed format string.
         return this.LoadDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728005), this.serverName, key));
      }
      public DataSet GetDataSet(string url)
      {
         return this.LoadDataSet(url);
      }
      /// <summary>
      /// Same fold as GetMergedEntries, without the skip probe or the details column. Every link
      /// must load and contain the merged table. links must hold at least one row, or no table is
      /// created to add.
      /// </summary>
      public DataSet MergeEntries(DataSet links)
      {
         DataSet result = new DataSet();
         DataTable merged = null;
         int counter = 0;
         foreach (DataRow link in links.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711842)].Rows)
         {
            DataSet entry = this.LoadDataSet(link[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2711851)].ToString());
            if (merged == null)
            {
               merged = entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Copy();
               merged.Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704876)] = counter++;
            }
            else
            {
               foreach (DataColumn dataColumn in entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Columns)
               {
                  if (!merged.Columns.Contains(dataColumn.ColumnName))
                  {
                     DataColumn addedColumn = merged.Columns.Add(dataColumn.ColumnName, dataColumn.DataType);
                  }
               }
               DataRow row = merged.NewRow();
               foreach (DataColumn dataColumn in entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Columns)
               {
                  if (dataColumn.ColumnName == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704876))
                     row[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(2704876)] = counter++;
                  else
                     row[dataColumn.ColumnName] = entry.Tables[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727988)].Rows[0][dataColumn.ColumnName];
               }
               merged.Rows.Add(row);
            }
         }
         result.Tables.Add(merged);
         return result;
      }
      /// <summary>
      /// Unlike LoadDataSet, this method catches no errors, so a failed request throws to the
      /// caller. The whole body is returned as one string.
      /// </summary>
      public string GetServiceInfo()
      {
         Uri uri = new Uri(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727758) + this.serverName + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728110));
         WebRequest webReq = WebRequest.Create(uri);
         CredentialCache credentialCache = new CredentialCache();
         credentialCache.Add(uri, c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3727747), new NetworkCredential(this.userName, this.password));
         webReq.Credentials = ((ICredentials) credentialCache);
         string str2 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(3728173);
         byte[] bytes = Encoding.UTF8.GetBytes(str2);
         WebResponse response = webReq.GetResponse();
         Stream responseStream = response.GetResponseStream();
         StreamReader streamReader = new StreamReader(responseStream);
         string end = streamReader.ReadToEnd();
         streamReader.Close();
         responseStream.Close();
         response.Close();
         return end;
      }
   }
}
