// Example: uses the four kinds of call against a service at the base path given, with the token given.
// Usage: dotnet run --project example -- <basePath> <token>
using System;
using ZenleVio.GoToTraining.Api;
using ZenleVio.GoToTraining.Api.Model;

var basePath = args[0];
var token = args[1];

#pragma warning disable CS0612 // getAllOrganisers is marked obsolete
foreach (var organizer in new OrganizersApi(basePath).getAllOrganisers(token, 1001))
#pragma warning restore CS0612
{
    Console.Write(organizer);
}

var registrations = new RegistrationsApi(basePath);
var created = registrations.registerForTraining(token, 2001, 3001,
    new RegistrantReqCreate { givenName = "Barbara", surname = "Liskov", email = "barbara@example.com" });
Console.Write(created);
foreach (var registrant in registrations.getRegistrants(token, 2001, 3001))
{
    Console.Write(registrant);
}

var range = new DateTimeRange { startDate = new DateTime(2026, 3, 1), endDate = new DateTime(2026, 3, 31) };
foreach (var session in new ReportsApi(basePath).getSessionDetailsForDateRange(token, 2001, range))
{
    Console.Write(session);
}
