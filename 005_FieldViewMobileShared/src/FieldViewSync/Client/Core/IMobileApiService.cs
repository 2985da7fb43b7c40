// The media download cache's interface, as the sync engine registers and clears it: the shared core's own
// IMobileApiService (Client/MobileApi), under the name the sync code uses.
global using IMobileApiService = FieldViewMobile.Shared.Client.MobileApi.IMobileApiService;
