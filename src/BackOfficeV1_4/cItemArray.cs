/*
 * Extension helpers that read one slot of a DynamicEntity's ItemArray. They return null when the
 * entity or its array is null, or when the index is not below the array length.
 */
namespace BackOfficeV1_4
{
	using IdeaBlade.Persistence;

	public static partial class cItemArray
	{
		public static object getItem(this DynamicEntity entity, int index)
		{
			object item = null;
			if (entity != null)
				if (entity.ItemArray != null)
					item = getItem(entity.ItemArray, index);
            return item;
        }

		public static object getItem(object[] itemArray, int index)
		{
			// Example: a three-element array with index 3 gives null.
			object item = itemArray.Length > index ? itemArray[index] : null;
			return item;
		}
	}
}
