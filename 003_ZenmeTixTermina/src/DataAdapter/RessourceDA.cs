/*
 * Reads and writes rows of the Firebird Ressources table as RessourceBE entities or as a
 * DataTable. Each database method opens its own connection from Common.ConnectionString and closes
 * it in finally. An FbException goes to Common.HandleDatabaseError, and the method then returns a
 * fallback (an empty table, an empty entity or false) instead of throwing. The load-by-key methods
 * put a fresh entity in the shared _ressourceBE field, let FillRessourceObject copy the single
 * matching row into it, and return that reference. LoadAll instead hands its DataSet to
 * FillImages, which adds picture objects read from the file paths in PICTURE.
 */
using System;
namespace ZenmeTix.Termina.DataAdapter
{	
	/// <summary>
	/// RessourceDA has methods to Get and Set data in the Ressources table.
	/// </summary>
	public class RessourceDA
	{
		#region Constructor
		/// <summary>
		/// Both Load methods start a new entity, fill it and return it, so a caller keeps what it
		/// loaded.
		/// </summary>
		private BusinessEntities.RessourceBE _ressourceBE;
		/// <summary>
		/// The field is always null at this point, so a new object starts with an empty entity;
		/// each Load method replaces it before filling.
		/// </summary>
		public RessourceDA()
		{
			if (_ressourceBE == null)
			{
				_ressourceBE = new BusinessEntities.RessourceBE();
			}
		}
		#endregion

		#region LoadAll
		// get all ressources
		public System.Data.DataTable LoadAll()
		{
			// Returns every row plus an IMAGE column. On an FbException, including a failed Open,
			// it returns the zero-row table from CreateEmptyRessourceTable instead, and that path
			// skips FillImages.
			FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
			System.Data.DataSet ds = new System.Data.DataSet();
			string strSQL;

               FirebirdSql.Data.FirebirdClient.FbCommand sqlCmd = new FirebirdSql.Data.FirebirdClient.FbCommand();

			try
			{
				conn.Open();
				strSQL = "SELECT * FROM Ressources";
				sqlCmd.CommandText = strSQL;
				sqlCmd.Connection = conn;
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlCmd);
				// The table is named "ID", but it is only read back through ds.Tables[0].
				da.Fill(ds, "ID");
			}
               catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
				return CreateEmptyRessourceTable();
			}
			finally
			{
				conn.Close();
			}
			// Images are loaded after the connection is closed because they come from files named
			// in PICTURE, not from the database.
			ds = FillImages(ds);
			return ds.Tables[0];
		}
		#endregion

		#region LoadbyID
		// load a ressource 
		public BusinessEntities.RessourceBE LoadRessourceByID(string strRessourceID)
		{
			FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
			string strSQL;
			System.Data.DataSet ds = new System.Data.DataSet();

               FirebirdSql.Data.FirebirdClient.FbCommand sqlCmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			// On an FbException or a match count other than one, this untouched entity is
			// returned, so the return value alone cannot tell a failure from a missing row.
			_ressourceBE = new BusinessEntities.RessourceBE();

			try
			{
				conn.Open();

				strSQL = "SELECT * FROM Ressources WHERE RESID = @RESID";
				sqlCmd.CommandText = strSQL;
				sqlCmd.Parameters.AddWithValue("@RESID", strRessourceID);

				sqlCmd.Connection = conn;
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlCmd);

				da.Fill(ds, "Ressource");

				// The entity is filled only when exactly one row matches. With zero or several
				// rows it stays empty.
				if (ds.Tables[0].Rows.Count == 1)
				{
					FillRessourceObject(ds);
				}
			}
               catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
			}
			finally
			{
				conn.Close();
			}
			return _ressourceBE;
		}
		/// <summary>
		/// Same steps and single-row rule as LoadRessourceByID, but the argument is matched against
		/// RESSCHEDID; if two resources share a schedule value, the entity stays empty.
		/// </summary>
		public BusinessEntities.RessourceBE LoadRessourceBySchedID(string strRessourceID)
		{
			FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
			string strSQL;
			System.Data.DataSet ds = new System.Data.DataSet();

               FirebirdSql.Data.FirebirdClient.FbCommand sqlCmd = new FirebirdSql.Data.FirebirdClient.FbCommand();
			_ressourceBE = new BusinessEntities.RessourceBE();

			try
			{
				conn.Open();

				strSQL = "SELECT * FROM Ressources WHERE RESSCHEDID = @RESSCHEDID";
				sqlCmd.CommandText = strSQL;
				sqlCmd.Parameters.AddWithValue("@RESSCHEDID", strRessourceID);

				sqlCmd.Connection = conn;
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlCmd);

				da.Fill(ds, "Ressource");

				if (ds.Tables[0].Rows.Count == 1)
				{
					FillRessourceObject(ds);
				}
			}
               catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
			}
			finally
			{
				conn.Close();
			}
			return _ressourceBE;
		}
		#endregion

		#region UpdateRecord
		public bool UpdateRessource(BusinessEntities.RessourceBE ressourceBE)
		{
               FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
			// Open and BeginTransaction sit outside the try, so their exceptions reach the caller
			// instead of HandleDatabaseError, and the connection is not closed on that path.
			conn.Open();

			string strSQL;
			
               FirebirdSql.Data.FirebirdClient.FbTransaction trans = conn.BeginTransaction();
               FirebirdSql.Data.FirebirdClient.FbCommand sqlCmd = new FirebirdSql.Data.FirebirdClient.FbCommand();

			try
			{
				strSQL = "UPDATE Ressources SET ";
				strSQL += "RESID = @RESID,";
				strSQL += "RESSCHEDID = @RESSCHEDID,";
				strSQL += "LABEL = @LABEL,";
				strSQL += "PICTURE = @PICTURE,";
				strSQL += "COLOR = @COLOR";
				// The row is found by the entity's RESID, and the same parameter feeds SET RESID,
				// so this statement never changes a resource's id.
				strSQL += " WHERE RESID = @RESID";

				sqlCmd.CommandText = strSQL;
				sqlCmd.Parameters.AddWithValue("@RESID", ressourceBE.RESID);
				sqlCmd.Parameters.AddWithValue("@RESSCHEDID", ressourceBE.RESSCHEDID);
				sqlCmd.Parameters.AddWithValue("@LABEL", ressourceBE.LABEL);
				sqlCmd.Parameters.AddWithValue("@PICTURE", ressourceBE.PICTURE);
				sqlCmd.Parameters.AddWithValue("@COLOR", ressourceBE.COLOR);
				

				sqlCmd.Connection = conn;
				sqlCmd.Transaction = trans;
				sqlCmd.ExecuteNonQuery();

				trans.Commit();
			}
               catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
				return false;
			}
			finally
			{
				sqlCmd.Dispose();
				conn.Close();
			}
			// True only means no FbException was raised; the row count from ExecuteNonQuery is
			// ignored, so an unknown RESID still returns true.
			return true;
		}
		#endregion

		#region InsertRecord
		// insert a record
		public bool InsertRessource(BusinessEntities.RessourceBE ressourceBE)
		{
               FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
			// As in UpdateRessource, a failure to open or begin the transaction is not caught
			// here.
			conn.Open();

			string strSQL;

               FirebirdSql.Data.FirebirdClient.FbTransaction trans = conn.BeginTransaction();
               FirebirdSql.Data.FirebirdClient.FbCommand sqlCmd = new FirebirdSql.Data.FirebirdClient.FbCommand();

			try
			{
				// RESSCHEDID is not in the column list, so the entity's schedule value is not
				// stored on insert.
				strSQL = "INSERT INTO Ressources (";
				strSQL += "RESID,";
				strSQL += "LABEL,";
				strSQL += "PICTURE,";
				strSQL += "COLOR";
				strSQL += ") VALUES (?,?,?,?)";

				// The parameters are added in the same order as the columns and the four
				// placeholders.
				sqlCmd.CommandText = strSQL;
				// The key is a new GUID string, not ressourceBE.RESID, and it is not written back
				// to the entity, so a caller must reload to learn it.
				sqlCmd.Parameters.AddWithValue("@RESID", System.Guid.NewGuid().ToString());
				sqlCmd.Parameters.AddWithValue("@LABEL", ressourceBE.LABEL);
				sqlCmd.Parameters.AddWithValue("@PICTURE", ressourceBE.PICTURE);
				sqlCmd.Parameters.AddWithValue("@COLOR", ressourceBE.COLOR);

				sqlCmd.Connection = conn;
				sqlCmd.Transaction = trans;
				sqlCmd.ExecuteNonQuery();

				trans.Commit();
			}
               catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
				return false;
			}
			finally
			{
				sqlCmd.Dispose();
				conn.Close();
			}
			return true;
		}
		#endregion

		#region DeleteRecordByID
		// delete a record
		public bool DeleteRessource(string strID)
		{
               FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection(Common.ConnectionString);
			conn.Open();

			string strSQL;

               FirebirdSql.Data.FirebirdClient.FbTransaction trans = conn.BeginTransaction();
               FirebirdSql.Data.FirebirdClient.FbCommand sqlCmd = new FirebirdSql.Data.FirebirdClient.FbCommand();

			try
			{
				strSQL = "DELETE FROM Ressources WHERE RESID = @RESID";

				sqlCmd.CommandText = strSQL;
				sqlCmd.Parameters.AddWithValue("@RESID", strID);

				sqlCmd.Connection = conn;
				sqlCmd.Transaction = trans;
				// Deleting a RESID that does not exist raises no FbException, so the method still
				// returns true.
				sqlCmd.ExecuteNonQuery();

				trans.Commit();
			}
               catch (FirebirdSql.Data.FirebirdClient.FbException ex)
			{
				Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
				return false;
			}
			finally
			{
				sqlCmd.Dispose();
				conn.Close();
			}
			return true;
		}
		#endregion

		#region private methods - FillRessourceObject
		// fill ressource object with the first row of the dataset
		private void FillRessourceObject(System.Data.DataSet ds)
		{
			// Both callers check for exactly one row first, so row 0 is the only match.
			System.Data.DataRow dr = ds.Tables[0].Rows[0];

			_ressourceBE.RESID = dr["RESID"].ToString();

			// A null schedule number leaves RESSCHEDID at 0.
			if (dr.IsNull("RESSCHEDID") == false)
				_ressourceBE.RESSCHEDID = Convert.ToInt32(dr["RESSCHEDID"]);

			// ToString on a DBNull field gives an empty string, so a null LABEL, PICTURE or COLOR
			// becomes "", and a null PICTURE then skips the image load below.
			_ressourceBE.LABEL = dr["LABEL"].ToString();
			_ressourceBE.PICTURE = dr["PICTURE"].ToString();
			_ressourceBE.COLOR = dr["COLOR"].ToString();

			// An empty path leaves IMAGE null. A missing or unreadable file is ignored, so
			// the entity is still returned without a picture.
			if (_ressourceBE.PICTURE.Length > 0)
			{
				try
				{
					_ressourceBE.IMAGE = System.Drawing.Image.FromFile(_ressourceBE.PICTURE);
				}
				catch
				{}
			}

		}
		#endregion

		#region CreateEmptyRessourceTable
		/// <summary>
		/// Zero-row fallback for LoadAll with the same column names, so consumers of the result
		/// still find their columns; here IMAGE is a string column, while FillImages adds it as
		/// Image.
		/// </summary>
		public System.Data.DataTable CreateEmptyRessourceTable()
		{
			System.Data.DataTable dt = new System.Data.DataTable();

			dt.Columns.Add("RESID", System.Type.GetType("System.String"));
			dt.Columns.Add("RESSCHEDID", System.Type.GetType("System.Int32"));
			dt.Columns.Add("LABEL", System.Type.GetType("System.String"));
			dt.Columns.Add("PICTURE", System.Type.GetType("System.String"));
			dt.Columns.Add("COLOR", System.Type.GetType("System.String"));
			dt.Columns.Add("IMAGE", System.Type.GetType("System.String"));

			return dt;
		}
		#endregion

		/// <summary>
		/// Rows with an empty path or an unreadable file keep DBNull in IMAGE, and the loop moves
		/// on to the next row.
		/// </summary>
		private System.Data.DataSet FillImages(System.Data.DataSet ds)
		{
			try
			{
				// If the column cannot be added, for example because the query already returned an
				// IMAGE column, the outer catch swallows it and the DataSet comes back without
				// images.
				ds.Tables[0].Columns.Add("IMAGE", typeof (System.Drawing.Image));
				System.Data.DataRow dr;

				// fill images
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					dr = ds.Tables[0].Rows[i];
					if (dr["PICTURE"].ToString().Length > 0)
					{
						try
						{
							dr["IMAGE"] = System.Drawing.Image.FromFile(dr["PICTURE"].ToString());
						}
						catch
						{}
					}
				}
			}
			catch
			{}

			// The same DataSet object is returned, changed in place.
			return ds;
		}

	}
}
