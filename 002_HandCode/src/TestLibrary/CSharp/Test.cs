/*
 * Returns one fixed string through Helper, which needs a language loaded first.
 */
namespace TestLibrary.CSharp
{
	public class Test
	{
		public string GetString()
		{
			return HandCode.Helper.GetString(895105768);
		}
	}
}
