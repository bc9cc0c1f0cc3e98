/*
 * Runs raw SQL through an IdeaBlade persistence manager as dynamic entities, either waiting for
 * the rows or queuing the query. Both paths first resolve a Type for a name, reusing an already
 * registered dynamic type or building one. The async path tags each request with a numbered token
 * and keeps its start time in static state shared by all callers.
 */
using System;
using System.Collections.Generic;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;


namespace WindowsApplication2.Helper_Classes
{
	public class cDynamicEntity
	{
		public static Type CreateType(string typeName)
		{
			Type inputType = null;

			inputType = CreateType(inputType, typeName);

			return inputType;
		}


		public static Type CreateType(Type inputType, string typeName)
		{
			// Looking up the key first means repeated calls with one name share one type rather
			// than building a new one each time.
			EntityTypeInfo eti = EntityTypeInfo.GetByDynamicTypeKey(typeName);

			if (eti == null)
			{
				inputType = DynamicEntityTypeBuilder.CreateType(typeName, "Default");
			}
			else inputType = eti.EntityType;

			return inputType;
		}


		public static EntityList<DynamicEntity> GetEntities(PersistenceManager pPersMgr, string typeName, string queryString)
		{
			Type inputType = CreateType(typeName);

			return GetEntities(pPersMgr, inputType, queryString);
		}


		public static EntityList<DynamicEntity> GetEntities(PersistenceManager pPersMgr, Type inputType, string queryString)
		{
			// Created before the try, so a failed query returns an empty list, never null; the
			// error is only logged.
			EntityList<DynamicEntity> results = new EntityList<DynamicEntity>();

			try
			{
				IEntityQuery query = new PassthruRdbQuery(inputType, queryString);
				results.ReplaceRange(pPersMgr.GetEntities<DynamicEntity>(query));
			}
			catch (PersistenceServerException ex)
			{
				cDebug.log_ExMessage(ex, "cDynamicEntity");
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "cDynamicEntity");
			}

			return results;
		}


		/// <summary>
		/// Incremented once per async call and never reset here, which keeps each call token
		/// distinct.
		/// </summary>
		public static int _count = 0;
		public static Dictionary<string, DateTime> _startTimes = new Dictionary<string, DateTime>();

		public static void GetEntitiesAsync(PersistenceManager pPersMgr, string typeName, string queryString, string tokenId = "_")
		{
			Type inputType = CreateType(typeName);

			GetEntitiesAsync(pPersMgr, inputType, queryString, tokenId);
		}


		/// <summary>
		/// Queues the query and returns at once. The results arrive through the persistence
		/// manager's async completion using the token callToken.
		/// </summary>
		public static void GetEntitiesAsync(PersistenceManager pPersMgr, Type inputType, string queryString, string tokenId = "_")
		{
			try
			{
				_count++;
				// With the default tokenId "_" and _count at 1 the token is "cDynamicEntity_1".
				string callToken = string.Format("cDynamicEntity{0}{1}", tokenId, _count);
					
				// The ContainsKey check keeps Add from throwing if a token repeats.
				if (!_startTimes.ContainsKey(callToken)) _startTimes.Add(callToken, DateTime.Now);	

				IEntityQuery query = new PassthruRdbQuery(inputType, queryString);
				pPersMgr.GetEntitiesAsync<DynamicEntity>(query, cCompany.StrategyVar(pPersMgr), callToken);
			}
			catch (PersistenceServerException ex)
			{
				cDebug.log_ExMessage(ex, "cDynamicEntity");
			}
			catch (Exception ex)
			{
				cDebug.log_ExMessage(ex, "cDynamicEntity");
			}
		}
	}
}
