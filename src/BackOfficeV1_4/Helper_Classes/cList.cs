/*
 * List helpers that copy a read-only entity list into a mutable List<T> and split a list into
 * fixed-size pieces.
 */
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOfficeV1_4.Helper_Classes
{
	public static class cList
	{


		public static List<T> AddRange<T>(ReadOnlyEntityList<T> entities) where T : Entity
		{
			var results = new List<T>();
			results.AddRange(entities);
			return results;
		}
		/// <summary>
		/// Groups items by index / chunkSize, so 5 items with size 2 give [0,1], [2,3], [4]. A
		/// chunkSize of 0 throws DivideByZeroException.
		/// </summary>
		public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize)
		{
			return source
				.Select((x, i) => new { Index = i, Value = x })
				.GroupBy(x => x.Index / chunkSize)
				.Select(x => x.Select(v => v.Value).ToList())
				.ToList();
		}
	}
}
