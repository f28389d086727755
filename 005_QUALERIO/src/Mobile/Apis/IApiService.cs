/*
 * Hands out an API client of type T for a given Fusillade request priority.
 */
using Fusillade;

namespace QUALERIO.Mobile.Apis
{
	public interface IApiService<T>
	{
		T GetApi(Priority priority);
	}
}
