/*
 * Declares a Refit client that reads and sets a user's migration status, filling the migrationUrl
 * route segment through AliasAs and sending the subscription key as an Ocp-Apim-Subscription-Key
 * header.
 */
using QUALERIO.Mobile.DTOs.AzureAdB2C;
using Refit;
using System.Net.Http;
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Apis.AzureAdB2C
{
	public interface IUserMigrationServiceApi
	{
		[Get("/{migrationUrl}/{userid}/")]
		Task<HttpResponseMessage> GetUserMigrationStatus([Query] string userid, [Header("Ocp-Apim-Subscription-Key")] string subscriptionKey, [AliasAs("migrationUrl")] string migrationUrl);

		/// <summary>
		/// Posts the status body to the migration-complete path under the same route.
		/// </summary>
		[Post("/{migrationUrl}/{userid}/migration-complete")]
		Task<HttpResponseMessage> SetUserMigrationStatus([Query] string userid, [Body] UserMigrationStatusRequest userMigrationStatusRequest, [Header("Ocp-Apim-Subscription-Key")] string subscriptionKey, [AliasAs("migrationUrl")] string migrationUrl);
	}
}
