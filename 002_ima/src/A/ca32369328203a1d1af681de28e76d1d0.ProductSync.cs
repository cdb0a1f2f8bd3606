/*
 * Matches each row of a shared dataset, filtered by GV.gv.DataCatalogID_Current, to a product id,
 * then inserts or updates the product and its aggregate rows through commands bound to
 * DBUtils.dbTransaction. The first public method looks for the product with two keyed lookups and
 * then a mask search, inserts when all three fail, and otherwise updates. Products it links get
 * appended to the static table c1b73036b335546133644cccde04fb032, which is reset at the start of
 * every call, so pairing only covers products handled in that call. The second public method
 * follows the same per-row pattern for a single record id, using helpers whose code lives
 * elsewhere in the partial class. Failures are written to the IMA log and reported as false or -1
 * rather than thrown.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ImaCommonSettings;

using ima;

using DatabaseUtils;
using Utils;
using Utils.Definitions;
using System.Linq;

namespace A
{
    internal partial class ca32369328203a1d1af681de28e76d1d0
    {
        /// <summary>
        /// Returns true when every catalog row was processed or when the opening guard skips the
        /// work, and returns false as soon as any step fails. Writes already done for earlier rows
        /// are not undone here; they stay in whatever DBUtils.dbTransaction holds.
        /// </summary>
        public static bool cca6d0ce4308b358c26a01e177808ed80(int empresaId, string mascara,
           int catalogoId, string nomeTabela)
        {
            // When this check fails, the method reports success without touching anything, so
            // callers cannot tell a skipped run from a completed one.
            if (!cc02b8d25468b50ae6aaa0ca0ff088cc0())
                return true;

            // The selected-products table must be rebuilt before the loop, because
            // AdicionaProdutoSelecionado and SelecionaProdutosParaUsuario rely on its two integer
            // columns.
            InicializaTabelaProdutosSelecionados();

            try
            {
                // Select returns a snapshot array of matching rows, so the loop below iterates a
                // fixed set even if the shared table changes.
                DataRow[] tbProdutoByCatalogo = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current));

                int produtoId = -1;

                bool instanciouRPProduto = false;

                foreach (DataRow linha in tbProdutoByCatalogo)
                {
                    // Reset for each row, so a mask match on one row cannot make a later row link
                    // and select its product.
                    instanciouRPProduto = false;

                    // First lookup, keyed by company, the row's integer id and a fixed type value;
                    // -1 means not found and triggers the next fallback.
                    produtoId = c4194a8dedc9f0872b40f337c7aeb9b72(
                        empresaId,
                        ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                        ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717);

                    // Second lookup with the same arguments, tried only when the first returned
                    // -1.
                    if (produtoId == -1)
                        produtoId = ce338dd2ad2a5e0ca271a4344bd61002d(
                            empresaId,
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                            ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717);

                    // The flag is set even when the mask search also fails, but only the update
                    // branch reads it, so a failed mask search just falls through to insertion.
                    if (produtoId == -1)
                    {
                        //
                        // Se ainda não achou o produto pelos parametros que 
                        // possuem a instanciação que sempre insere no banco
                        // procura a instancia mais poderosa achada pelo MMascaras
                        instanciouRPProduto = true;
                        // Searches by the mask and the row's table name; an empty mask returns -1
                        // immediately, which goes straight to insertion.
                        produtoId = BuscaProdutoPorMascara(mascara,
                                linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString()                            
                            );

                    }

                    // No lookup found the product, so a new one is created, its aggregates copied,
                    // and it is linked and selected just like a product found by mask.
                    if (produtoId == -1)
                    {
                        // Returns the new primary key, or -1 when any step of the insert throws.
                        produtoId = InsereProduto(
                            empresaId,
                            linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(),
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1));

                        // Receives the produtoId from the insert as is, before the -1 check that
                        // follows.
                        if (!InsereAgregados(
                            empresaId,
                            linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), 
                            produtoId))
                            return false;

                        // Stops the whole run when the insert reported -1.
                        if (produtoId == -1)
                            return false;

                        //
                        // Vincula o produto ao Catalogo de Dados
                        //
                        if (!c120bf3d58bbde31a5a5a60c166f84df8(
                            GV.gv.DataCatalogID_Current, 
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                            empresaId,
                            produtoId,
                            ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717
                            ))
                            return false;

                        //
                        // Seleciona o produto/catalogo para o usuario
                        //
                        if (!SelecionaProdutosParaUsuario(
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                            produtoId,
                            ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717
                            ))
                            return false;

                        // Appended only after SelecionaProdutosParaUsuario, so the new product is
                        // paired with products added earlier in this call but not with itself.
                        AdicionaProdutoSelecionado(
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                            produtoId );
                    }
                    else
                    {
                        //
                        // Atualiza o produto
                        //
                        if (!AtualizaProduto(
                            empresaId,
                            linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(),
                            produtoId, 
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1)))
                            return false;

                        if (!AtualizaAgregados(
                            empresaId,
                            linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(),
                            produtoId))
                            return false;

                        // A product found by the two keyed lookups is only updated; one found by
                        // mask also needs the catalog link and user selection that an insert gets.
                        if (instanciouRPProduto)
                        {
                            //
                            // Vincula o produto ao Catalogo de Dados
                            //
                            if (!c120bf3d58bbde31a5a5a60c166f84df8(
                                GV.gv.DataCatalogID_Current,
                                ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                                empresaId,
                                produtoId,
                                ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717
                                ))
                                return false;

                            //
                            // Seleciona o produto/catalogo para o usuario
                            //
                            if (!SelecionaProdutosParaUsuario(
                                ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                                produtoId,
                                ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717
                                ))
                                return false;

                            // Recorded so later rows in this call pair their products with this
                            // one.
                            AdicionaProdutoSelecionado(
                                ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                                produtoId);
                        }

                    }
                }

                // Reached when all rows were handled; with no matching catalog rows the loop never
                // runs and the result is still true.
                return true;
            }
            catch (Exception ex)
            {
                // Any unexpected exception in the loop ends up here, is logged with its message,
                // and turns into false.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4752453) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs one statement built from the table name and product id, then rebuilds the
        /// aggregates through InsereAgregados, so its result is whatever that call returns.
        /// </summary>
        private static bool AtualizaAgregados(int empresaId, string nomeTabela,
            int produtoId)
        {
            try
            {
                // The product id is formatted into the SQL text rather than passed as a parameter.
                DBUtils.RunOneSQLwException(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4752518), nomeTabela, produtoId), false);

                //
                // Atualiza os agregados
                //
                return InsereAgregados(empresaId, nomeTabela, produtoId);
            }
            catch (Exception ex)
            {
                // Logs the exception message and reports false.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4752629) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Apaga e insere os agregados do produto
        /// </summary>
        private static bool InsereAgregados(int empresaId, string nomeTabela,
            int produtoId)
        {
            // Builds one command and reuses it for every aggregate row, so the parameter list has
            // to be reset each time.
            try
            {
                //
                // Seleciona os agregados do Produto passado
                //
                TDataSetStruct dsAgregados = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4752714) + empresaId);
                
                //
                // Apaga os agregados do Produto passado
                //
                DbCommand cmd = DBUtils.CommandInsert();
                // The table name goes into the command text once, before the loop, and is shared
                // by every execution.
                cmd.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4752815), nomeTabela);

                //
                // Insere os agregados do Produto para o novo catalogo
                //
                foreach (DataRow linha in dsAgregados.dataSet.Tables[0].Rows)
                {
                    // Without this, each execution would carry the parameters of every earlier row
                    // in addition to its own.
                    cmd.Parameters.Clear();

                    // Two parameters are taken from the aggregate row and the third is the target
                    // product id; for three aggregate rows the command runs three times with the
                    // same produtoId.
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1288220), linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4746733)]));
                    cmd.Parameters.Add(DBUtils.GetDBParamDecimal(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1288259), linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283112)]));
                    cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4753141), produtoId));

                    //
                    // Atribui a Transacao e executa  
                    //
                    cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                    // Each ExecuteNonQuery runs inside the transaction held in
                    // DBUtils.dbTransaction.
                    cmd.ExecuteNonQuery();
                }

                // True once every aggregate row has been executed.
                return true;
            }
            catch (Exception ex)
            {
                // A failure on any row stops the loop; rows executed before it are not reverted
                // here.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4753172) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Faz a atualização no produto existente 
        /// </summary>
        /// <param name="empresaId">Código da empresa</param>
        /// <param name="nomeTabela">Nome da tabela de atualização</param>
        /// <param name="produtoId">ID do produto a ser atualizado</param>
        /// <param name="catalogoId">Código do catalogo</param>
        private static bool AtualizaProduto(int empresaId, string nomeTabela,
            int produtoId, int catalogoId)
        {
            // Both Rows[0] accesses below throw when the parameter query returns no rows, which
            // the outer catch turns into false.
            try
            {
                //
                // Seleciona os parametros do produto passado
                //
                TDataSetStruct dsParametros = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4753257) + empresaId);

                //
                // Seleciona os campos do produto
                //
                TDataSetStruct dsCampos = 
                    DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4753899), 
                        nomeTabela, 
                        dsParametros.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754065)]));

                // -1 stays as the value when the field query yields no row or a value that cannot
                // be converted, because the inner catch swallows that error.
                int valorCampo = -1;
                try
                { 
                    valorCampo = Convert.ToInt32(dsCampos.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1281438)]);
                }
                catch { }

                // Only the first parameter row is used, even if the query returns more.
                DataRow linhaParametros = dsParametros.dataSet.Tables[0].Rows[0];

                // -1 when the linking column is DBNull; otherwise it is resolved through another
                // member of this partial class using the catalog id and a text column.
                int idVinculado = -1;
                if (linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285254)] != DBNull.Value)
                    idVinculado = c0cdd93ba85b0684d5608d8a36cf22c38(ima.FinFunc.GetObjValInt(linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285254)], -1), catalogoId, linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933)].ToString());
                    
                //
                // Atualiza o produto passado
                //
                DbCommand cmd = DBUtils.CommandUpdate();
                // The product id is formatted into the command text to target one row, while the
                // values below go in as parameters.
                cmd.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754088), nomeTabela, produtoId);

                // This parameter set matches the one in InsereProduto; a column added to one of
                // the two statements has to be added to the other as well.
                cmd.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285902), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285227)]));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285931), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285206)]));
                cmd.Parameters.Add(DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754724), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1293707)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754755), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1293736)]));
                
                cmd.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285954), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285283)]));
                
                // valorCampo and idVinculado may still be -1 here when their lookups did not
                // produce a value.
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1284385), valorCampo));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285997), idVinculado));

                //
                // Atribui a Transacao e executa 
                //
                cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                // Executed inside the shared transaction; success here means only that no
                // exception was thrown.
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                // Logs the exception message and reports false.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754786) + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Insere o produto na tabela de Produtos
        /// </summary>
        /// <param name="empresaId">Código da empresa</param>
        /// <param name="nomeTabela">Nome da tabela de atualização</param>
        /// <param name="catalogoId">Código do catalogo</param>
        private static int InsereProduto(int empresaId, string nomeTabela,
            int catalogoId)
        {
            // Loads the same parameter and field data as AtualizaProduto, inserts a row with the
            // same seven parameters, then reads back its key.
            try
            {
                //
                // Seleciona os parametros do produto passado
                //
                TDataSetStruct dsParametros = DBUtils.GetDataSet(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4753257) + empresaId);

                //
                // Seleciona os campos do produto
                //
                TDataSetStruct dsCampos = DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4753899), nomeTabela, dsParametros.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754065)]));

                // Defaults to -1 when the field lookup has no row or an unconvertible value, since
                // the inner catch ignores the error.
                int valorCampo = -1;
                try
                {
                    valorCampo = Convert.ToInt32(dsCampos.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1281438)]);
                }
                catch { }

                DataRow linhaParametros = dsParametros.dataSet.Tables[0].Rows[0];

                // -1 unless the linking column holds a value, in which case it is resolved through
                // another member using catalogoId.
                int idVinculado = -1;
                if (linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285254)] != DBNull.Value)
                    idVinculado = c0cdd93ba85b0684d5608d8a36cf22c38(ima.FinFunc.GetObjValInt(linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285254)], -1), catalogoId, linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283933)].ToString());

                //
                // Insere o produto passado
                //
                DbCommand cmd = DBUtils.CommandUpdate();
                // The table name is the only value formatted into the text; every column value is
                // passed as a parameter.
                cmd.CommandText = string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754855), nomeTabela);

                cmd.Parameters.Add(DBUtils.GetDBParamString(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285902), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285227)]));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285931), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285206)]));
                cmd.Parameters.Add(DBUtils.GetDBParamDateTime(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754724), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1293707)]));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4754755), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1293736)]));
                cmd.Parameters.Add(DBUtils.GetDBParamBool(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285954), linhaParametros[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285283)]));
                
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1284385), valorCampo));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1285997), idVinculado));

                //
                // Atribui a Transacao e executa 
                //
                cmd.Transaction = (DbTransaction)DBUtils.dbTransaction;
                // The insert runs inside the shared transaction and must finish before ReturnPK
                // reads back the key.
                cmd.ExecuteNonQuery();

                //
                // Retorna a ID do Produto Adicionado
                //
                int produtoId = DBUtils.ReturnPK(nomeTabela + c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4755489), c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1284453));

                //
                // Faz os UPDATES extras pra atualizar os data types que faltarem
                // Somente para tabelas Database
                //
                DBUtils.RunOneSQLwException(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4755532), nomeTabela,
                    produtoId), false);

                // Returns the new key; any exception in the steps above returns -1 instead.
                return produtoId;
            }
            catch (Exception ex)
            {
                // Also reached after a successful insert if ReturnPK or the follow-up statement
                // throws, so the caller sees -1 in that case too.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4755684) + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// verifica se ja existe o produto no servidor
        /// </summary>
        private static int BuscaProdutoPorMascara(string mascara, string nomeTabela)
        {
            // An empty mask skips the query and counts as not found.
            if (mascara == "")
                return -1;

            try
            {
                // The mask is escaped with MySqlHelper.EscapeString because it is formatted into
                // the SQL text together with the table name and the user's language id.
                TDataSetStruct dsProduto = DBUtils.GetDataSet(String.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4755753),nomeTabela, MySql.Data.MySqlClient.MySqlHelper.EscapeString(mascara), GV.gv.UserData.LanguageID));
                
                // A nonzero Result means the query failed; its log message is recorded and the
                // product counts as not found.
                if (dsProduto.BasePackage.Result != 0)
                {
                    ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4756097) + dsProduto.BasePackage.LogMessage);
                    return -1;
                }

                // No matching row also gives -1, which callers read as "insert a new product".
                if (dsProduto.dataSet.Tables[0].Rows.Count == 0)
                    return -1;

                // Only the first row counts when several match; its id column is read as an int
                // with -1 passed as the fallback.
                return ima.FinFunc.GetObjValInt(dsProduto.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1286219)],-1);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into -1, so callers treat them the same as no
                // match.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4756172) + ex.Message);
                return -1;
            }

        }

        /// <summary>
        /// Tries the two keyed lookups; if both miss, runs a helper with the company and
        /// description and then retries both lookups once.
        /// </summary>
        private static int BuscaProdutoOuNaoClassificado(int empresaId, int catalogoId,
          string descricao)
        {
            int produtoId = c4194a8dedc9f0872b40f337c7aeb9b72(empresaId, catalogoId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717);

            if (produtoId == -1)
                produtoId = ce338dd2ad2a5e0ca271a4344bd61002d(
                    empresaId,  catalogoId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717);

            // If the retry still finds nothing, -1 is returned to the caller unchanged.
            if (produtoId == -1)
            {
                //
                // Se ainda não achou o produto, verifica se ao produto NaoClassificado
                // Caso ele não encontre, deixa o produto zerado
                //
                cb4c8aa5ae868978470c9779ecbf8d01a(empresaId, descricao);

                produtoId = c4194a8dedc9f0872b40f337c7aeb9b72(
                    empresaId, catalogoId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717);
                if (produtoId == -1)
                    produtoId = ce338dd2ad2a5e0ca271a4344bd61002d(
                        empresaId,  catalogoId, ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9.c7ac53eafda974a80ca18ca9c95990717);

            }
            // Returns the first non -1 id found, or -1 after four failed lookups.
            return produtoId;
        }

        /// <summary>
        /// Appends one catalog/product pair to the static selected-products table; it assumes
        /// InicializaTabelaProdutosSelecionados has already created the two columns.
        /// </summary>
        private static void AdicionaProdutoSelecionado(int catalogoId, int produtoId)
        {
            DataRow novaLinha = c1b73036b335546133644cccde04fb032.NewRow();
            novaLinha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748023)] = catalogoId;
            novaLinha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748032)] = produtoId;
            c1b73036b335546133644cccde04fb032.Rows.Add(novaLinha);
        }

        /// <summary>
        /// Pairs the new product with every pair recorded so far in this call, passing the stored
        /// catalog and product ids together with the new ones and the type.
        /// </summary>
        private static bool SelecionaProdutosParaUsuario(int catalogoId, int produtoId,
            ca32369328203a1d1af681de28e76d1d0.ceb686b2684bc3e2377eb4d4fb2b03ef9 tipo)
        {
            //
            // Percorre os produtos para selecioná-los para o usuário
            //
            foreach (DataRow linha in c1b73036b335546133644cccde04fb032.Rows)
            {
                // Convert.ToInt32 is applied to each stored cell; the first false result stops the
                // loop and fails the whole selection.
                if (!c120bf3d58bbde31a5a5a60c166f84df8(Convert.ToInt32(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748023)]), catalogoId, Convert.ToInt32(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748032)]), produtoId, tipo))
                    return false;
            }

            // True when every stored pair was accepted or when there were none.
            return true;
        }

        /// <summary>
        /// Clears both rows and columns and recreates the two Int32 columns, so each run of the
        /// first public method starts with no selected products.
        /// </summary>
        private static void InicializaTabelaProdutosSelecionados()
        {
            c1b73036b335546133644cccde04fb032.Rows.Clear();
            c1b73036b335546133644cccde04fb032.Columns.Clear();

            c1b73036b335546133644cccde04fb032.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748023), typeof(Int32));
            c1b73036b335546133644cccde04fb032.Columns.Add(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4748032), typeof(Int32));
        }

        /// <summary>
        /// Returns -2 when the opening guard fails, -1 on any failure, and otherwise the product id
        /// from the last catalog row processed. With no matching catalog rows the loop never runs
        /// and the result is -1.
        /// </summary>
        public static int c1a8da43eab3371daf975ae5007293ecd(int registroId, string mascara)
        {
            // Unlike the first public method, a skipped run here is reported with its own code,
            // -2.
            if (!cc02b8d25468b50ae6aaa0ca0ff088cc0())
                return -2;

            try
            {
                DataRow[] tbProdutoByCatalogo = c114ffefa47c4fd849f3237a7faad0c03.dataSet.Tables[0].Select(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4664834), GV.gv.DataCatalogID_Current));
                
                // Only Rows[0] of this record query is read; an empty result throws inside the
                // loop and comes back as -1 through the catch.
                TDataSetStruct dsRegistro = DBUtils.GetDataSet(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4756255), GV.gv.UserData.LanguageID, registroId));

                int produtoId = -1;

                int idVinculado = -1;

                foreach (DataRow linha in tbProdutoByCatalogo)
                {
                    // The linked id is worked out again for each catalog row from the record's
                    // company column and description, with that row's integer id.
                    idVinculado = BuscaProdutoOuNaoClassificado(
                        Convert.ToInt32(dsRegistro.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4756633)]),
                        Convert.ToInt32(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)]),
                        dsRegistro.dataSet.Tables[0].Rows[0][c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1283112)].ToString());

                    // Looks for an existing product by mask, table name and linked id; -1 leads to
                    // creation below.
                    produtoId = c93a3f5cda7c807e523bef269840017b2(mascara,
                        linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(), idVinculado);

                    if (produtoId == -1)
                    {
                        // Creates the product for this record; -1 aborts the whole call even if
                        // earlier rows succeeded.
                        produtoId = c1c1cf0685d3017c3038b66fad8fddc4e(registroId,
                            linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(),
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1));

                        // A creation failure on any row ends the call at once, without processing
                        // the rows after it.
                        if (produtoId == -1)
                            return -1;
                    }
                    else
                    {
                        // Updates the found product with the record, table name, row id and linked
                        // id; a false result aborts with -1.
                        if (!c926598d9b76a6b6bf9fad2158ae767bc(registroId,
                            linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1212384)].ToString(),
                            produtoId,
                            ima.FinFunc.GetObjValInt(linha[c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1215693)], -1),
                            idVinculado))
                            return -1; 
                    }
                }

                // With two catalog rows this is the id resolved for the second; earlier ids are
                // not returned.
                return produtoId;
            }
            catch (Exception ex)
            {
                // Exceptions, including a missing record row, are logged and reported as -1.
                ima.FileUtils.WriteInLogIMA(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4756654) + ex.Message);
                return -1;
            }
        }

    }
}
