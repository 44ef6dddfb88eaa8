/*
 * Declares an empty class with only a parameterless constructor and no members.
 */
namespace ZKData
{
	public class DataTable
	{
		public DataTable()
		{
		}
	}
}
