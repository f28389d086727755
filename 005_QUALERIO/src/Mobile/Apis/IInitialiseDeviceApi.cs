/*
 * Declares a Refit client with one JSON POST that initialises the device and returns the raw HTTP
 * response for the caller to read.
 */
using QUALERIO.Mobile.Dtos;
using Refit;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Apis
{
	[Headers("Content-Type: application/json")]
	public interface IInitialiseDeviceApi
	{
		[Post("/ApplicationService.svc/REST/Application/InitialiseDevice")]
		Task<HttpResponseMessage> InitialiseDevice([Body] InitialiseDeviceRequest request);
	}
}
