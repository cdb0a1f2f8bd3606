/*
 * Event handlers for an internal form that work on the database and talk to a local PHP service
 * over HTTP. One handler moves every payment document's ValidDate forward one month inside a
 * single transaction. Others post a request and decode a Base64 JSON reply, upload a chosen file
 * as multipart form data, or download a file by name into a chosen path. The last two load rows
 * from a typed table into a grid, then run semicolon-separated SQL templates for each selected
 * row. The handlers share state only through the form's controls, for example the upload stores
 * the file name that the download sends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using pComponents;
using MySql.Data.MySqlClient;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ima
{
    public partial class frmInternal : Repository.frmChildBase
    {
        //Calcular
        private void llb_Calcular_Click(object sender, EventArgs e)
        {

            // Cambiar la fecha de los Pagos del documento.
            global::Utils.Definitions.TDataSetStruct docPag = DatabaseUtils.DBUtils.GetDataSet("select *, from_unixtime(ValidDate) validFecha from finpagosdoc order by validfecha;");
            // The transaction wraps the whole loop, so all updates are committed together or
            // rolled back together.
            DatabaseUtils.DBUtils.BeginTransaction();
            try
            {
                foreach (DataRow row in docPag.dataSet.Tables[0].Rows)
                {
                    // Turns the stored integer date into a DateTime, adds one month and converts
                    // it back; AddMonths clamps to the month's end, so January 31 becomes the last
                    // day of February.
                    int dateMax = global::Utils.gf.DateToInt(global::Utils.gf.IntToDate(FinFunc.GetObjValInt(row["ValidDate"], -1)).AddMonths(1));
                    DatabaseUtils.DBUtils.RunOneSQLwException($"Update finpagosdoc set ValidDate = {dateMax} where KPagDoc = {row["KPagDoc"]}", false);
                    llb_Calcular.Text = row["KPagDoc"].ToString();
                    // Lets the label repaint during a long loop on the UI thread.
                    Application.DoEvents();
                }
                global::Utils.Definitions.TBaseStruct rows = DatabaseUtils.DBUtils.Commit();

                llb_Calcular.Text = "Terminado";
                DialogResult dialogResult = MessageBox.Show("Terminado");

            }
            catch (Exception es)
            {
                // Undoes every update already made in the loop, not only the one that failed.
                global::Utils.Definitions.TBaseStruct rows = DatabaseUtils.DBUtils.Rollback();
                DialogResult dialogResult = MessageBox.Show(es.Message);
            }
        }

        private void pButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnAlgo_Click(object sender, EventArgs e)
        {
            WebClient wc = new WebClient();
            // The Core header carries the key the service checks.
            wc.Headers.Add("Core", "<API_KEY>");
            wc.Encoding = Encoding.UTF8;
            wc.Headers[HttpRequestHeader.ContentType] = "application/json";

            string url = "http://localhost/ima/PublicTest2.php?selector=ListadoUsuarios";

            var response = wc.UploadString(url, "data^func|['ima.pub','DatosAut',''],res^constructor|{'TableOrView':'fintercerosmaster'}, pagesize^list|20, pagnum^actual|1, searchfor^global|'test', where^where|{'')}, filter^columnas|{'search':'*'}");

            // The reply starts with the "nor^data|" marker followed by Base64; the marker is
            // removed first, and FromBase64String throws FormatException if what is left is not
            // valid Base64.
            byte[] decodedByteArray = System.Convert.FromBase64String(response.Replace("nor^data|", ""));
            response = Encoding.UTF8.GetString(decodedByteArray);


            var Json = JsonConvert.DeserializeObject(response);
            // Splits the indented JSON text into lines.
            String[] JS = Json.ToString().Split(new[] { System.Environment.NewLine }, StringSplitOptions.None);

            Newtonsoft.Json.Linq.JObject o = Newtonsoft.Json.Linq.JObject.Parse(response);
            // Takes "rows" from the first element under "dataset"; if "dataset" is missing the
            // indexer returns null and First throws.
            var jclaves = o["dataset"].First["rows"];

            MessageBox.Show(JsonConvert.DeserializeObject(response).ToString());


        }

        //Boton enviar
        private void button1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog of = new OpenFileDialog())
            {
                if (of.ShowDialog() == DialogResult.OK)
                {

                    // This name is later sent by btnBajarArchivos_Click to ask for the same file.
                    txtArchivo.Text = Path.GetFileName(of.FileName);

                    FileInfo infoReader = new FileInfo(of.FileName);

                    // Reads the whole file into memory before the request is built.
                    byte[] dataFile = File.ReadAllBytes(of.FileName);

                    Dictionary<string, object> postParameters = new Dictionary<string, object>();
                    postParameters.Add("url^conf", "<CONF_KEY>");
                    postParameters.Add("fileToUpload^file", new ima.WebUtils.FormUpload.FileParameter(dataFile, infoReader.Name));

                    String serverUrl = "http://localhost/ima/iorestapi.php";

                    String userAgent = "someone";
                    HttpWebResponse webResponse = ima.WebUtils.FormUpload.MultipartFormDataPost(serverUrl, userAgent, postParameters);

                    // Reads the full response body, then closes the response to release the
                    // connection.
                    StreamReader stream = new StreamReader(webResponse.GetResponseStream());
                    String res = stream.ReadToEnd();

                    webResponse.Close();

                    global::Utils.gf.pMessage(res);
                }
            }
        }

        private void btnBajarArchivos_Click(object sender, EventArgs e)
        {

            using (WebClient client = new WebClient())
            {
                client.Headers.Add("Core", GV.gv.api_key);

                var values = new System.Collections.Specialized.NameValueCollection();
                values["url^conf"] = "<CONF_KEY>";
                // Sends whatever name is in txtArchivo, so an upload normally comes first.
                values["fileToUpload^file"] = txtArchivo.Text;
                using (var of = new SaveFileDialog())
                {
                    if (of.ShowDialog() == DialogResult.OK)
                    {
                        // The request goes out only after a target path is chosen; the returned
                        // bytes are written unchanged and replace any existing file.
                        var response = client.UploadValues("http://localhost/ima/iorestapi.php", "POST", values);
                        File.WriteAllBytes(of.FileName, response);
                    }
                }
            }
        }

        private void textBox3_DoubleClick(object sender, EventArgs e)
        {
            MySqlCommand command = new MySqlCommand();
            // The table name comes straight from textBox3, and at most 50 rows are loaded.
            global::Utils.Definitions.TDataSetStruct results = DatabaseUtils.DBUtils.GetDataSet("select * From " + textBox3.Text + " limit 50");
            dataGridViewSpecial_Ima22.Setup(results.dataSet, "");

            //Ajustar la columna a el ancho que quede lleno
            dataGridViewSpecial_Ima22.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void textBox4_DoubleClick(object sender, EventArgs e)
        {
            string instructions = textBox4.Text;
            // Empty entries are dropped, so "UPDATE a SET x=1 WHERE k={0};UPDATE b SET y=2 WHERE
            // k={0};" gives two instructions, not three.
            string[] instruction = instructions.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);


            progressBar2.Value = 0;
            // progressBar2 counts selected rows and progressBar1 counts instructions per row.
            progressBar2.Maximum = dataGridViewSpecial_Ima22.SelectedRows.Count;
            progressBar1.Maximum = instruction.Length;

            // One command object is reused for every statement.
            MySqlCommand command = DatabaseUtils.DBUtils.CommandGeneral();

            // Va leyendo fila por fila
            foreach (DataGridViewRow row in dataGridViewSpecial_Ima22.SelectedRows)
            {
                progressBar2.Value += 1;
                Application.DoEvents();

                //Aqui traemos el contenido de la columna
                String value = row.Cells[0].Value.ToString();

                // Restarted for each row so it shows progress through that row's instructions.
                progressBar1.Value = 0;
                for (int i = 0; i < instruction.Length; i++)
                {
                    //try-- Va especificando cada instruccion una por una
                    try
                    {
                        //En este caso le aplicamos la instruccion a la celda, pero seguido, tomando el parametro de valor y le añadimos el valor de la celda creada arriba { 0 }
                        //Cuando se le aplique el query para actualizar la base de datos queda asi por ejemplo UPDATE finPrestamos SET CuotasPagadas = 0 WHERE KPRESTAMO = 10
                        command.CommandText = String.Format(instruction[i], value);
                        // String.Format puts the first cell's value at {0}; a template with
                        // unmatched braces throws FormatException, which is caught below.
                        var rowsAffected = command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Stops all remaining rows and instructions; statements already run stay
                        // applied, since no transaction is opened here.
                        return;
                    }

                    progressBar1.Value += 1;
                    Application.DoEvents(); //Ayuda a que no se trancue la interfaz
                }
            }
        }
    }
}
