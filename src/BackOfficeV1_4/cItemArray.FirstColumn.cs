namespace BackOfficeV1_4
{
	using IdeaBlade.Persistence;

	public static partial class cItemArray
	{
		/// <summary>The first column of a pass-through query row, or null.</summary>
		public static object getItem(this DynamicEntity entity)
		{
			return getItem(entity, 0);
		}
	}
}
