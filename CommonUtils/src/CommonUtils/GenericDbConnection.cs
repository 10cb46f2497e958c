using System;
using System.Collections.Generic;
using System.Windows;

namespace CommonUtils
{
	public class GenericDbConnection
	{
		/// <summary>
		/// The CRMI DataBase Type for MsAccess
		/// </summary>
		const byte CRMI_MSACCESS_DATABASETYPE = (byte)0;

		/// <summary>
		/// the CRMI COM id for connection string settings
		/// </summary>
		const string CRMI_GUID = "7C5B7940-3BC4-4888-A8E4-F948A163BD20";

		public bool isAccessDb { get; set; }

		/// <summary>
		/// This is static, so every GenericDbConnection instance shares one changing state, while
		/// needToReload is per instance.
		/// </summary>
		private static bool _isChanging = false;

		public bool IsChanging
		{
			get { return _isChanging; }
			set
			{
				// Assigning the same value again is ignored, so nothing is logged twice and
				// needToReload is not raised again.
				if (value == _isChanging) return;

				//Start logging:
				NorveRio.LANDETROLog.LogInfo("Db config changing status changed from {0} to {1}.", _isChanging ? "CHANGING" : "READY", value ? "CHANGING" : "READY");
				//End logging.

				_isChanging = value;
				if (value)
				{
					// Setting IsChanging to true marks the config as stale. The next query calls
					// IsDbConfigDataReady, which sees needToReload, waits for IsChanging to go
					// false and then reloads.
					needToReload = true;
				}
			}
		}

		private string _dbBackedName = "";

		private string _connectionString = "";

		System.Object accessConnLock = new System.Object();

		System.Object changingConfigLock = new System.Object();

		bool connectionLostMessageShown = false;

		System.Object connLostLocker = new System.Object();

		bool connectionLostDBChangeDialogShown = false;

		int processingThreads = 0;

		bool isReloading = false;

		bool needToReload = false;

		//
		// The constructor
		//
		public GenericDbConnection(System.Object reserved)
		{
			NorveRio.LANDETROLog.InitializeLogging("CommonUtils", "configtools");
			NorveRio.LANDETROLog.LogInfo(">>");

			connectionLostMessageShown = false;

			connectionLostDBChangeDialogShown = false;

			//Retrieve BackEnd type from the main module configuration manager
			NorveRio.LANDETROLog.LogInfo("Reading db config data.");
			ReloadDbConfigData();

			NorveRio.LANDETROLog.LogInfo("<<");
		}
		//
		// Constructor


		private bool RetryOleDbConnection(System.Data.OleDb.OleDbConnection oleConnection)
		{
			// Returns true as soon as Open succeeds. It makes at most 5 tries with 50 ms before
			// each, about 250 ms of sleeping in total.
			bool validConnection = false;

			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			/*
				This try statement retries the connection up to maxTries times,
				waiting timeExpent milliseconds before each attempt.
			 */
			try
			{
				int maxTries = 5;
				int timeExpent = 50;//milliseconds.
				int currentAttempt = 0;

				NorveRio.LANDETROLog.LogInfo("Retrying to connect to Access Db for a maximum {0} times with waiting time set to {1} milliseconds.", maxTries, timeExpent);
				do
				{
					currentAttempt++;
					NorveRio.LANDETROLog.LogInfo("Retrying to connect to Access Db on attempt {0}.", currentAttempt);
					// The sleep comes before every attempt, including the first retry, because the
					// caller has just seen Open fail.
					System.Threading.Thread.Sleep(timeExpent);
					try
					{
						oleConnection.Open();
						validConnection = true;
						NorveRio.LANDETROLog.LogInfo("Connection succeeded on retry attempt number {0}!", currentAttempt);
						break;
					}
					catch (Exception innerE)
					{
						NorveRio.LANDETROLog.LogWarning("Connection to Access DB failed on retry attempt number {0} with message: {1}", currentAttempt, innerE.Message);
					}
				} while (currentAttempt < maxTries);
			}
			catch (Exception e)
			{
				NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}
			NorveRio.LANDETROLog.LogInfo("<<");
			return validConnection;
		}

		void ReactToConnectionLost()
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			try
			{
				// Holding the lock while the modal box is open keeps other failing threads from
				// showing a second box. Those threads block here until the user closes it.
				lock (connLostLocker)
				{
					NorveRio.LANDETROLog.LogInfo("In lock!");
					// The connection-lost message is shown only once per instance. It is never
					// reset after the constructor, so later failures only log.
					if (!connectionLostMessageShown)
					{
						NorveRio.LANDETROLog.LogInfo("Showing message box!");
						connectionLostMessageShown = true;
						// in case of error deal with it.
						System.Windows.MessageBox.Show(CommonUtils.Properties.Resources.Msg_ConnectionLost, LsapiDotnet.BrandingLsapi.LoadBrandingString(4), MessageBoxButton.OK, MessageBoxImage.Hand);
					}
					if (!connectionLostDBChangeDialogShown)
					{
						NorveRio.LANDETROLog.LogInfo("Trying to send request db maintenance...");
						// The request is marked as sent only when Framework is set, so if
						// Framework is assigned later, a later failure can still send it.
						if (Framework != null)
						{
							connectionLostDBChangeDialogShown = true;
							Utils.ModulesCommunication.moduleType messageBuilder = new Utils.ModulesCommunication.moduleType();
							messageBuilder.call = new Utils.ModulesCommunication.callType();
							messageBuilder.call.caller = "Framework";
							messageBuilder.call.module = "MaintenanceUI";
							messageBuilder.call.run_in_background = "0";
							messageBuilder.action = new Utils.ModulesCommunication.actionType();
							messageBuilder.action.id = "0";

							// Asks the MaintenanceUI module to open with action id 0 and
							// run_in_background set to "0".
							Framework.SendRequest(	messageBuilder.call.caller,
													messageBuilder.call.module,
													"",
													true,
													messageBuilder.Save());

							NorveRio.LANDETROLog.LogInfo("Request sent to db maintenance.");
						}
						else
						{
							NorveRio.LANDETROLog.LogWarning("Framework is null. Unable to send request to db maintenance.");
						}
					}
				}
			}
			catch (Exception e)
			{
				NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}

			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
		}

		/// <summary>
		/// The Framework object for communication with db maintenance
		/// </summary>
		public CalvaTro.IFramework Framework { get; set; }

		void ReloadDbConfigData()
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			try
			{
				string propValue;

				// Each reload creates a fresh COM DbConfig, so it reads the backend settings as
				// they are now.
				CRMIMODULELib.DbConfig pDbConfig = new CRMIMODULELib.DbConfigClass();

				// Any DataBaseType other than 0 is treated as SQL Server.
				if (pDbConfig.DataBaseType == CRMI_MSACCESS_DATABASETYPE)//backed is set to MsAccess
				{
					//get MsAccess file location
					pDbConfig.GetPropertyValue("MdbPath", out propValue);
					NorveRio.LANDETROLog.LogInfo("Db back-end type changed from {0}({1}) to Access({2}).", isAccessDb ? "Access" : "SQL Server", _dbBackedName, propValue);
					isAccessDb = true;
					NorveRio.LANDETROLog.LogInfo("Building up the connection string...");
					// The Access connection string is requested with an empty id, while SQL Server
					// uses CRMI_GUID and then has its Provider part removed.
					_connectionString = pDbConfig.GetConnectionString(ConstantUtils.D_STR_EMPTY);
				}
				else //backed is set to SqlServer
				{
					//get Server name
					pDbConfig.GetPropertyValue("SqlServer", out propValue);
					NorveRio.LANDETROLog.LogInfo("Db back-end type changed from {0}({1}) to SQL Server({2}).", isAccessDb ? "Access" : "SQL Server", _dbBackedName, propValue);

					isAccessDb = false;
					//connection string
					string strConnection = pDbConfig.GetConnectionString(CRMI_GUID);
					//filter remove "Provider=...;"
					int iPos; int iPos2;
					// The search is on a lowered copy so any casing matches, but the positions are
					// applied to the original string. That works because lowering does not change
					// the length here.
					iPos = strConnection.ToLower().IndexOf("provider");
					iPos2 = strConnection.IndexOf(';', iPos + 1);
					// Cuts out the "Provider=...;" segment, up to and including its semicolon,
					// which SqlConnection would not accept. With "Provider=X;Server=S;" iPos is 0
					// and iPos2 is 10, so 11 characters go and "Server=S;" is left. If the string
					// has no "provider", IndexOf returns -1 and Remove throws, which lands in the
					// catch below and leaves the previous connection string in place.
					strConnection = strConnection.Remove(iPos, 1 + iPos2 - iPos);

					_connectionString = strConnection;
				}
				// Only reached when both branches finished without throwing, so the name and the
				// connection string are updated together.
				_dbBackedName = propValue;

				NorveRio.LANDETROLog.LogInfo("All db config data reloaded.");
			}
			catch (Exception e)
			{
				NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}


			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
		}

		bool IsDbConfigDataReady()
		{
			// Returns false on timeout or on any exception. Callers then return an empty result
			// instead of throwing.
			bool rez = false;

			try
			{
				// Another caller is already reloading. Wait up to 35000 ms in 100 ms steps; if
				// that runs out, return false and the caller skips the query.
				if (isReloading)//db maintenance is currently busy reloading db config data
				{
					NorveRio.LANDETROLog.LogInfo("The config data is reloading. waiting for it to reload...");
					int totalWait = 35000;
					int stepWait = 100;
					int totalWaited = 0;
					// isReloading is a plain field read without a lock, so this loop relies on
					// polling instead of a signal.
					while (isReloading && totalWaited < totalWait)
					{
						System.Threading.Thread.Sleep(stepWait);
						totalWaited += stepWait;
					}

					//did we fell off?
					if (totalWaited < totalWait)
					{
						NorveRio.LANDETROLog.LogInfo("Config Data reloading complete after {0} milliseconds.", totalWaited);
						rez = true;
					}
					else
					{
						NorveRio.LANDETROLog.LogWarning("Config data is still not ready. The timeout was reached ({0} milliseconds).", totalWait);
					}
				}
				else if (needToReload)//db maintenance exited, reload db config data in db maintenance
				{
					NorveRio.LANDETROLog.LogInfo("DB back-end is changing. Waiting for it finish...");
					// Wait up to 30000 ms for IsChanging to go false before reloading. This same
					// budget is reused below for draining the queries already running.
					int totalWait = 30000;
					int stepWait = 100;
					int totalWaited = 0;
					while (IsChanging && totalWaited < totalWait)
					{
						System.Threading.Thread.Sleep(stepWait);
						totalWaited += stepWait;
					}

					//did we fell off?
					if (totalWaited < totalWait)
					{
						NorveRio.LANDETROLog.LogInfo("DB config is now ready after {0} milliseconds.", totalWaited);

						// Only one thread reloads at a time. isReloading makes other callers wait
						// in the first branch instead of queuing on this lock.
						lock (changingConfigLock)
						{
							//Start logging:
							NorveRio.LANDETROLog.LogInfo("Changing lock acquired.");
							//End logging.

							//mark busyness
							isReloading = true;

							try
							{
								//Wait for processing threads to end
								totalWaited = 0;
								NorveRio.LANDETROLog.LogInfo("Reloading db config data after there are no more processing threads. Now there are {0} processing threads...", processingThreads);
								// Queries started before the reload get up to 30000 ms to finish.
								// After that the reload runs anyway, even if processingThreads is
								// still above 0.
								while (processingThreads > 0 && totalWaited < totalWait)
								{
									System.Threading.Thread.Sleep(stepWait);
									totalWaited += stepWait;
								}

								NorveRio.LANDETROLog.LogInfo("We broke out of loop after {0} milliseconds. After loop there are {1} processing threads...", totalWaited, processingThreads);
								//No more processing threads.
								ReloadDbConfigData();

								NorveRio.LANDETROLog.LogInfo("DB config data reloaded.");
								rez = true;
							}
							finally
							{
								// Cleared in finally so that a reload which throws cannot leave
								// every later caller waiting the full 35000 ms.
								isReloading = false;
							}
						}

						// Cleared only after a successful wait. On a timeout it stays true, so the
						// next call tries the whole wait again.
						needToReload = false;
					}
					else
					{
						NorveRio.LANDETROLog.LogWarning("DB config is still not ready. The timeout was reached ({0} milliseconds).", totalWait);
					}
				}
				else
				{
					// Nothing pending, so the config loaded earlier is used as is.
					rez = true;
				}
			}
			catch (Exception e)
			{
				NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
			}

			return rez;
		}

		//
		//Run Query return a DataSet (UPDATE/INSERT/DELETE)
		//
		public System.Data.DataSet GetDataSet(string sqlQuery)
		{
			// The same text is used for both backends.
			return GetDataSet(sqlQuery, sqlQuery);
		}//GetDataSet()
		//End of function

		public System.Data.OleDb.OleDbParameter CreateOleDBParameter(string name, System.Data.DbType type, object value, int size = -1)
		{
			System.Data.OleDb.OleDbParameter o = new System.Data.OleDb.OleDbParameter();
			o.ParameterName	= name;
			o.DbType		= type;
			o.Value			= value;

			// Size is left unset when size is 0 or less. The parameterized query methods later
			// default string parameters without a size to 255.
			if (size > 0) o.Size = size;
				
			return o;
		}

		//
		//Run Query return a DataSet (UPDATE/INSERT/DELETE) - Overload!
		//
		public System.Data.DataSet GetDataSet(string sqlQuery, params	System.Data.OleDb.OleDbParameter[] parameters)
		{
			return GetDataSet(sqlQuery, sqlQuery, parameters);
		}
		//
		//Run Queries return a DataSet (UPDATE/INSERT/DELETE)
		//
		public System.Data.DataSet GetDataSet(string msAccessQuery, string sqlServerQuery)
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			System.Data.DataSet dataSet = new System.Data.DataSet();

			// If the config is not ready, the query is skipped and an empty DataSet is returned,
			// with no exception.
			if (IsDbConfigDataReady())
			{
				try
				{
					//Thread safety increment
					System.Threading.Interlocked.Increment(ref processingThreads);
					if (isAccessDb)
					{
						NorveRio.LANDETROLog.LogInfo("It's an Access DB");
						//Have the proper locking for the Access connection so that there are no operations connect-related
						lock (accessConnLock)
						{
							//Start logging:
							NorveRio.LANDETROLog.LogInfo("Access lock acquired.");
							//End logging.

							using (System.Data.OleDb.OleDbConnection oleConnection = new System.Data.OleDb.OleDbConnection(_connectionString))
							{
								//Try to connect the first time
								try
								{
									//INFO: Wed, 24 May 2011
									//We open the connection external and send this to the constructor
									//because if we give a dsn_name within the connect string
									//we can't get the db location! :/
									oleConnection.Open();
								}
								catch (Exception e)
								{
									NorveRio.LANDETROLog.LogWarning("Connection to Access DB failed with message: '{0}'. Do some retries...", e.Message);
									if (RetryOleDbConnection(oleConnection))
									{
										NorveRio.LANDETROLog.LogInfo("After retries the connection was opened successfully!");
									}
									else
									{
										NorveRio.LANDETROLog.LogWarning("All the retries have failed!");
										ReactToConnectionLost();
										//Propagate exception
										throw e;
									}
								}

								System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(msAccessQuery, oleConnection);
								// Queries containing braces are left out of the log, probably
								// because the log call treats the text as a format string and
								// literal braces would break it.
								if (!(msAccessQuery.Contains("{") || msAccessQuery.Contains("}")))
								{
									NorveRio.LANDETROLog.LogInfo("Access Query: {0}", msAccessQuery);
								}

								System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(command);

								dataAdapter.Fill(dataSet);
							}
						}
					}
					else
					{
						NorveRio.LANDETROLog.LogInfo("It's an SQL DB");

						using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_connectionString))
						{
							try
							{
								sqlConnection.Open();
							}
							catch(Exception e)
							{
								ReactToConnectionLost();
								//Propagate exception
								throw e;
							}
							System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sqlServerQuery, sqlConnection);
							System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(command);
							if (!(sqlServerQuery.Contains("{") || sqlServerQuery.Contains("}")))
							{
								NorveRio.LANDETROLog.LogInfo("SQL Query: {0}", sqlServerQuery);
							}

							dataAdapter.Fill(dataSet);
						}
					}
					NorveRio.LANDETROLog.LogInfo("DataSet filled");
				}
				catch (Exception e)
				{
					NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
				}
				finally
				{
					//Thread safety decrement
					System.Threading.Interlocked.Decrement(ref processingThreads);
				}
			}

			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
			return dataSet;
		}//GetDataSet()
		//End of function


		//
		//Run Queries return a DataSet (UPDATE/INSERT/DELETE) - OVERLOAD - use this function if you want to use
		//OleDB parameters
		public virtual System.Data.DataSet GetDataSet(string msAccessQuery, string sqlServerQuery, params	System.Data.OleDb.OleDbParameter[] parameters)
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			System.Data.DataSet dataSet = new System.Data.DataSet();

			if (IsDbConfigDataReady())
			{
				try
				{
					//Thread safety increment
					System.Threading.Interlocked.Increment(ref processingThreads);
					if (isAccessDb)
					{
						NorveRio.LANDETROLog.LogInfo("It's an Access DB");
						//Have the proper locking for the Access connection so that there are no operations connect-related
						lock (accessConnLock)
						{
							//Start logging:
							NorveRio.LANDETROLog.LogInfo("Access lock acquired.");
							//End logging.

							using (System.Data.OleDb.OleDbConnection oleConnection = new System.Data.OleDb.OleDbConnection(_connectionString))
							{
								//Try to connect the first time
								try
								{
									//INFO: Wed, 24 May 2011
									//We open the connection external and send this to the constructor
									//because if we give a dsn_name within the connect string
									//we can't get the db location! :/
									oleConnection.Open();
								}
								catch (Exception e)
								{
									NorveRio.LANDETROLog.LogWarning("Connection to Access DB failed with message: '{0}'. Do some retries...", e.Message);
									if (RetryOleDbConnection(oleConnection))
									{
										NorveRio.LANDETROLog.LogInfo("After retries the connection was opened successfully!");
									}
									else
									{
										NorveRio.LANDETROLog.LogWarning("All the retries have failed!");
										ReactToConnectionLost();
										//Propagate exception
										throw e;
									}
								}

								System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(msAccessQuery, oleConnection);
								if (parameters != null && parameters.Length > 0)
								{
									for (int i = 0; i < parameters.Length; i++)
									{
										// String parameters with no size get 255. This changes the
										// caller's parameter object, and that object is then
										// attached to this command.
										if (parameters[i].DbType == System.Data.DbType.String && parameters[i].Size <= 0)
										{
											parameters[i].Size = 255;
										}

										command.Parameters.Add(parameters[i]);
									}
								}
								if (!(msAccessQuery.Contains("{") || msAccessQuery.Contains("}")))
								{
									NorveRio.LANDETROLog.LogInfo("Access Query: {0}", msAccessQuery);
								}

								System.Data.OleDb.OleDbDataAdapter dataAdapter = new System.Data.OleDb.OleDbDataAdapter(command);

								dataAdapter.Fill(dataSet);
							}
						}
					}
					else
					{
						NorveRio.LANDETROLog.LogInfo("It's an SQL DB");

						using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_connectionString))
						{
							try
							{
								sqlConnection.Open();
							}
							catch (Exception e)
							{
								ReactToConnectionLost();
								//Propagate exception
								throw e;
							}

							System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sqlServerQuery, sqlConnection);
							if (parameters != null && parameters.Length > 0)
							{
								for (int i = 0; i < parameters.Length; i++)
								{
									// Here the check is on OleDbType VarWChar rather than DbType,
									// and the size is written back onto the caller's OleDb
									// parameter before it is copied.
									if (parameters[i].OleDbType == System.Data.OleDb.OleDbType.VarWChar && parameters[i].Size <= 0)
									{
										parameters[i].Size = 255;
									}

									// The OleDb parameter is copied into a new SqlParameter with
									// the same name, type, value and size, so the same parameter
									// array works with either backend.
									System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
									parameter.ParameterName = parameters[i].ParameterName;
									parameter.DbType = parameters[i].DbType;
									parameter.SqlValue = parameters[i].Value;
									parameter.Size = parameters[i].Size;

									command.Parameters.Add(parameter);
								}
							}

							System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(command);
							if (!(sqlServerQuery.Contains("{") || sqlServerQuery.Contains("}")))
							{
								NorveRio.LANDETROLog.LogInfo("SQL Query: {0}", sqlServerQuery);
							}

							dataAdapter.Fill(dataSet);
						}
					}
					NorveRio.LANDETROLog.LogInfo("DataSet filled");
				}
				catch (Exception e)
				{
					NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
				}
				finally
				{
					//Thread safety decrement
					System.Threading.Interlocked.Decrement(ref processingThreads);
				}
			}

			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
			return dataSet;
		}//GetDataSet()
		//End of function



		//
		//Run Query return an Int (UPDATE/INSERT/DELETE)
		//
		public int ExecuteNonQuery(string sqlQuery)
		{
			return ExecuteNonQuery(sqlQuery, sqlQuery);
		}//ExecuteNonQuery()
		//End of function

		//
		//Run Query return an Int (UPDATE/INSERT/DELETE) - OVERLOAD.
		//
		public int ExecuteNonQuery(string sqlQuery, params System.Data.OleDb.OleDbParameter[] parameters)
		{
			return ExecuteNonQuery(sqlQuery, sqlQuery, parameters);
		}//ExecuteNonQuery()
		//End of function

		//
		//Run Query return an Int (UPDATE/INSERT/DELETE)
		//
		public int ExecuteNonQuery(string msAccessQuery, string sqlServerQuery)
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			int result = 0;
			// Returns 0 when the config is not ready or the command fails, which cannot be told
			// apart from zero rows affected.
			if (IsDbConfigDataReady())
			{
				try
				{
					//Thread safety increment
					System.Threading.Interlocked.Increment(ref processingThreads);

					if (isAccessDb)
					{
						NorveRio.LANDETROLog.LogInfo("It's an Access DB");
						//Have the proper locking for the Access connection so that there are no operations connect-related
						lock (accessConnLock)
						{
							//Start logging:
							NorveRio.LANDETROLog.LogInfo("Access lock acquired.");
							//End logging.

							using (System.Data.OleDb.OleDbConnection oleConnection = new System.Data.OleDb.OleDbConnection(_connectionString))
							{
								//Try to connect the first time
								try
								{
									//INFO: Wed, 24 May 2011
									//We open the connection external and send this to the constructor
									//because if we give a dsn_name within the connect string
									//we can't get the db location! :/
									oleConnection.Open();
								}
								catch (Exception e)
								{
									NorveRio.LANDETROLog.LogWarning("Connection to Access DB failed with message: '{0}'. Do some retries...", e.Message);
									if (RetryOleDbConnection(oleConnection))
									{
										NorveRio.LANDETROLog.LogInfo("After retries the connection was opened successfully!");
									}
									else
									{
										NorveRio.LANDETROLog.LogWarning("All the retries have failed!");
										ReactToConnectionLost();
										//Propagate exception
										throw e;
									}
								}

								System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(msAccessQuery, oleConnection);
								if (!(msAccessQuery.Contains("{") || msAccessQuery.Contains("}")))
								{
									NorveRio.LANDETROLog.LogInfo("Access Query: {0}", msAccessQuery);
								}

								result = command.ExecuteNonQuery();
							}
						}
					}
					else
					{
						NorveRio.LANDETROLog.LogInfo("It's an SQL DB");

						using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_connectionString))
						{
							try
							{
								sqlConnection.Open();
							}
							catch (Exception e)
							{
								ReactToConnectionLost();
								//Propagate exception
								throw e;
							}
							System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sqlServerQuery, sqlConnection);
							if (!(sqlServerQuery.Contains("{") || sqlServerQuery.Contains("}")))
							{
								NorveRio.LANDETROLog.LogInfo("SQL Query: {0}", sqlServerQuery);
							}

							result = command.ExecuteNonQuery();
						}
					}
					NorveRio.LANDETROLog.LogInfo("NonQuery was executed. {0} rows were affected.", result);
				}
				catch (Exception e)
				{
					NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
				}
				finally
				{
					//Thread safety decrement
					System.Threading.Interlocked.Decrement(ref processingThreads);
				}
			}

			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
			return result;
		}//ExecuteNonQuery()
		//End of function

		//
		//Run Query return an Int (UPDATE/INSERT/DELETE) - OVERLOAD
		//
		public int ExecuteNonQuery(string msAccessQuery, string sqlServerQuery, params System.Data.OleDb.OleDbParameter[] parameters)
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			int result = 0;
			if (IsDbConfigDataReady())
			{
				try
				{
					//Thread safety increment
					System.Threading.Interlocked.Increment(ref processingThreads);

					if (isAccessDb)
					{
						NorveRio.LANDETROLog.LogInfo("It's an Access DB");
						//Have the proper locking for the Access connection so that there are no operations connect-related
						lock (accessConnLock)
						{
							//Start logging:
							NorveRio.LANDETROLog.LogInfo("Access lock acquired.");
							//End logging.

							using (System.Data.OleDb.OleDbConnection oleConnection = new System.Data.OleDb.OleDbConnection(_connectionString))
							{
								//Try to connect the first time
								try
								{
									//INFO: Wed, 24 May 2011
									//We open the connection external and send this to the constructor
									//because if we give a dsn_name within the connect string
									//we can't get the db location! :/
									oleConnection.Open();
								}
								catch (Exception e)
								{
									NorveRio.LANDETROLog.LogWarning("Connection to Access DB failed with message: '{0}'. Do some retries...", e.Message);
									if (RetryOleDbConnection(oleConnection))
									{
										NorveRio.LANDETROLog.LogInfo("After retries the connection was opened successfully!");
									}
									else
									{
										NorveRio.LANDETROLog.LogWarning("All the retries have failed!");
										ReactToConnectionLost();
										//Propagate exception
										throw e;
									}
								}

								System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(msAccessQuery, oleConnection);
								if (parameters != null && parameters.Length > 0)
								{
									for (int i = 0; i < parameters.Length; i++)
									{
										if (parameters[i].DbType == System.Data.DbType.String && parameters[i].Size <= 0)
										{
											parameters[i].Size = 255;
										}

										command.Parameters.Add(parameters[i]);
									}
								}
								if (!(msAccessQuery.Contains("{") || msAccessQuery.Contains("}")))
								{
									NorveRio.LANDETROLog.LogInfo("Access Query: {0}", msAccessQuery);
								}

								result = command.ExecuteNonQuery();
							}
						}
					}
					else
					{
						NorveRio.LANDETROLog.LogInfo("It's an SQL DB");

						using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_connectionString))
						{
							try
							{
								sqlConnection.Open();
							}
							catch (Exception e)
							{
								ReactToConnectionLost();
								//Propagate exception
								throw e;
							}
							System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sqlServerQuery, sqlConnection);
							if (parameters != null && parameters.Length > 0)
							{
								for (int i = 0; i < parameters.Length; i++)
								{
									if (parameters[i].OleDbType == System.Data.OleDb.OleDbType.VarWChar && parameters[i].Size <= 0)
									{
										parameters[i].Size = 255;
									}

									System.Data.SqlClient.SqlParameter parameter = new System.Data.SqlClient.SqlParameter();
									parameter.ParameterName = parameters[i].ParameterName;
									parameter.DbType = parameters[i].DbType;
									parameter.SqlValue = parameters[i].Value;
									parameter.Size = parameters[i].Size;

									command.Parameters.Add(parameter);
								}
							}
							if (!(sqlServerQuery.Contains("{") || sqlServerQuery.Contains("}")))
							{
								NorveRio.LANDETROLog.LogInfo("SQL Query: {0}", sqlServerQuery);
							}

							result = command.ExecuteNonQuery();
						}
					}
					NorveRio.LANDETROLog.LogInfo("NonQuery was executed. {0} rows were affected.", result);
				}
				catch (Exception e)
				{
					NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
				}
				finally
				{
					//Thread safety decrement
					System.Threading.Interlocked.Decrement(ref processingThreads);
				}
			}

			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
			return result;
		}//ExecuteNonQuery()
		//End of function

		//
		//Run Query return an object/double etc. (UPDATE/INSERT/DELETE)
		//
		public object ExecuteScalar(string sqlQuery)
		{
			return ExecuteScalar(sqlQuery, sqlQuery);
		}//ExecuteScalar()
		//End of function

		//
		//Run Query return an object/double etc. (UPDATE/INSERT/DELETE)
		//
		public object ExecuteScalar(string msAccessQuery, string sqlServerQuery)
		{
			//Start logging:
			NorveRio.LANDETROLog.LogInfo(">>");
			//End logging.

			object result = null;
			// Returns null when the config is not ready or the command fails, the same as a query
			// that finds no row.
			if (IsDbConfigDataReady())
			{
				try
				{
					//Thread safety increment
					System.Threading.Interlocked.Increment(ref processingThreads);

					if (isAccessDb)
					{
						NorveRio.LANDETROLog.LogInfo("It's an Access DB");
						//Have the proper locking for the Access connection so that there are no operations connect-related
						lock (accessConnLock)
						{
							//Start logging:
							NorveRio.LANDETROLog.LogInfo("Access lock acquired.");
							//End logging.

							using (System.Data.OleDb.OleDbConnection oleConnection = new System.Data.OleDb.OleDbConnection(_connectionString))
							{
								//Try to connect the first time
								try
								{
									//INFO: Wed, 24 May 2011
									//We open the connection external and send this to the constructor
									//because if we give a dsn_name within the connect string
									//we can't get the db location! :/
									oleConnection.Open();
								}
								catch (Exception e)
								{
									NorveRio.LANDETROLog.LogWarning("Connection to Access DB failed with message: '{0}'. Do some retries...", e.Message);
									if (RetryOleDbConnection(oleConnection))
									{
										NorveRio.LANDETROLog.LogInfo("After retries the connection was opened successfully!");
									}
									else
									{
										NorveRio.LANDETROLog.LogWarning("All the retries have failed!");
										ReactToConnectionLost();
										//Propagate exception
										throw e;
									}
								}

								System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(msAccessQuery, oleConnection);
								if (!(msAccessQuery.Contains("{") || msAccessQuery.Contains("}")))
								{
									NorveRio.LANDETROLog.LogInfo("Access Query: {0}", msAccessQuery);
								}

								result = command.ExecuteScalar();
							}
						}
					}
					else
					{
						NorveRio.LANDETROLog.LogInfo("It's an SQL DB");

						using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(_connectionString))
						{
							try
							{
								sqlConnection.Open();
							}
							catch (Exception e)
							{
								ReactToConnectionLost();
								//Propagate exception
								throw e;
							}

							System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand(sqlServerQuery, sqlConnection);
							if (!(sqlServerQuery.Contains("{") || sqlServerQuery.Contains("}")))
							{
								NorveRio.LANDETROLog.LogInfo("SQL Query: {0}", sqlServerQuery);
							}

							result = command.ExecuteScalar();
						}
					}
					NorveRio.LANDETROLog.LogInfo("ExecuteScalar was successful. Result was: {0}.", result);
				}
				catch (Exception e)
				{
					NorveRio.LANDETROLog.LogError("Exception caught: {0}", e.Message);
				}
				finally
				{
					//Thread safety decrement
					System.Threading.Interlocked.Decrement(ref processingThreads);
				}
			}

			//Start logging:
			NorveRio.LANDETROLog.LogInfo("<<");
			//End logging.
			return result;
		}//ExecuteScalar()
		//End of function
	}
}//namespace end
