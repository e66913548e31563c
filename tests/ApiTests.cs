using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Xunit;
using ZenleVio.GoToTraining.Api;
using ZenleVio.GoToTraining.Api.Common;
using ZenleVio.GoToTraining.Api.Model;

/// <summary> Starts the stand-in service from stubs/ on a free 127.0.0.1 port with the tests' data. </summary>
public class ServiceFixture : IDisposable
{
    public const string Token = "test-token";
    /// <summary>
    /// Port 0 lets the service pick a free port, which is why BasePath takes the address from
    /// App.Urls rather than a fixed value.
    /// </summary>
    public readonly WebApplication App = TrainingService.Start(Path.Combine(AppContext.BaseDirectory, "data.json"), Token, 0);
    public string BasePath => App.Urls.First();
    /// <summary>
    /// Waits for the host's stop task to finish before the fixture is done.
    /// </summary>
    public void Dispose() => App.StopAsync().Wait();
}

public class ApiTests : IClassFixture<ServiceFixture>
{
    private const string Token = ServiceFixture.Token;
    private readonly string basePath;

    public ApiTests(ServiceFixture service)
    {
        basePath = service.BasePath;
    }

    [Fact]
    public void ListsTheAccountsOrganizers()
    {
        var organizers = new OrganizersApi(basePath).getAllOrganisers(Token, 1);
        // Relies on data.json listing organizers 21 and 22 for account 1 in that order;
        // organizerKey is long?, hence the nullable array.
        Assert.Equal(new long?[] { 21, 22 }, organizers.Select(o => o.organizerKey));
        Assert.Equal("Lovelace", organizers[0].surname);
    }

    [Fact]
    public void ListsATrainingsRecordings()
    {
        var list = new RecordingsApi(basePath).getRecordingsForTraining(Token, 31);
        Assert.Equal(31, list.trainingKey);
        var recording = Assert.Single(list.recordings);
        Assert.Equal(51, recording.recordingId);
        Assert.Equal("Part 1", recording.name);
        Assert.Equal(new DateTime(2026, 3, 2, 10, 30, 0), recording.endDate);
    }

    [Fact]
    public void DownloadsARecordingAndFailsForAnUnknownOne()
    {
        var recordings = new RecordingsApi(basePath);
        recordings.getRecordingDownloadById(Token, 31, 51);
        var e = Assert.Throws<ApiException>(() => recordings.getRecordingDownloadById(Token, 31, 59));
        // 59 is an id the data does not hold; "404" appears in the message because ApiInvoker puts
        // the numeric status before the answer text.
        Assert.Contains("404", e.Message);
    }

    [Fact]
    public void RegistersSomeoneForATraining()
    {
        var registrations = new RegistrationsApi(basePath);
        var created = registrations.registerForTraining(Token, 22, 32,
            new RegistrantReqCreate { givenName = "Barbara", surname = "Liskov", email = "barbara@example.com" });
        Assert.NotNull(created.registrantKey);
        Assert.False(string.IsNullOrEmpty(created.joinUrl));
        Assert.False(string.IsNullOrEmpty(created.confirmationUrl));
        var registrant = registrations.getRegistrants(Token, 22, 32).Single(r => r.registrantKey == created.registrantKey);
        Assert.Equal("Liskov", registrant.surname);
        Assert.Equal(created.joinUrl, registrant.joinUrl);
    }

    [Fact]
    public void ListsATrainingsRegistrants()
    {
        var registrants = new RegistrationsApi(basePath).getRegistrants(Token, 21, 31);
        var registrant = Assert.Single(registrants);
        // Holds only while no test registers for training 31, since Assert.Single fails on a
        // second entry.
        Assert.Equal(61, registrant.registrantKey);
        Assert.Equal("grace@example.com", registrant.email);
    }

    [Fact]
    public void GetsOneRegistrant()
    {
        var registrant = new RegistrationsApi(basePath).getRegistrant(Token, 21, 31, 61);
        Assert.Equal("Hopper", registrant.surname);
        Assert.Equal("REGISTERED", registrant.status);
    }

    [Fact]
    public void CancelledRegistrationIsGone()
    {
        var registrations = new RegistrationsApi(basePath);
        var created = registrations.registerForTraining(Token, 22, 32, new RegistrantReqCreate { givenName = "Tony", surname = "Hoare" });
        registrations.cancelRegistration(Token, 22, 32, created.registrantKey);
        Assert.DoesNotContain(registrations.getRegistrants(Token, 22, 32), r => r.registrantKey == created.registrantKey);
        var e = Assert.Throws<ApiException>(() => registrations.getRegistrant(Token, 22, 32, created.registrantKey));
        Assert.Contains("404", e.Message);
    }

    [Fact]
    public void GetsASessionsAttendance()
    {
        var attendees = new ReportsApi(basePath).getAttendanceDetails(Token, 21, 41);
        Assert.Equal(new[] { "Hopper", "Dijkstra" }, attendees.Select(a => a.surname));
        Assert.Equal(85, attendees[0].timeInSession);
    }

    [Fact]
    public void DateRangeLeavesOutSessionsOutsideIt()
    {
        var range = new DateTimeRange { startDate = new DateTime(2026, 3, 1), endDate = new DateTime(2026, 3, 5) };
        var session = Assert.Single(new ReportsApi(basePath).getSessionDetailsForDateRange(Token, 21, range));
        Assert.Equal("41", session.sessionKey);
        Assert.Equal("Engines", session.trainingName);
        Assert.Equal(2, session.attendanceCount);
        Assert.Equal(90, session.duration);
        Assert.Equal(21, Assert.Single(session.organizers).organizerKey);
    }

    [Fact]
    public void ListsATrainingsSessions()
    {
        var sessions = new ReportsApi(basePath).getSessionDetailsForTraining(Token, 21, 31);
        Assert.Equal(new[] { "41", "42" }, sessions.Select(s => s.sessionKey));
        Assert.Equal(new DateTime(2026, 3, 9, 9, 0, 0), sessions[1].sessionStartTime);
    }

    [Fact]
    public void ModelsTextFormFollowsStringifyRules()
    {
        // null fields and a null list leave their line out
        Assert.Equal("class Training {\n  trainingKey: 31\n}\n", new Training { trainingKey = "31" }.ToString());
        // a false flag still has a line
        Assert.Contains("  notifyRegistrants: False\n", new TrainingTimes { notifyRegistrants = false }.ToString());
        // a list gives one text for all its items
        var text = new TrainingOrganizers { organizers = new List<long?> { 21, 22 } }.ToString();
        Assert.Equal("class TrainingOrganizers {\n  organizers: [21, 22]\n}\n", text);
        var session = new Session { organizers = new List<Organizer> { new Organizer { surname = "Lovelace" } } };
        // Each Organizer in the list prints its own ToString, newlines included, inside the
        // brackets.
        Assert.Contains("  organizers: [class Organizer {\n  surname: Lovelace\n}\n]\n", session.ToString());
    }

    [Fact]
    public void ClientUsesItsOwnBasePathAndTheSharedInvoker()
    {
        var elsewhere = new OrganizersApi(basePath + "/elsewhere");
        var here = new OrganizersApi(basePath);
        Assert.Equal(basePath + "/elsewhere", elsewhere.BasePath);
        Assert.Same(here.Invoker, new ReportsApi(basePath).Invoker);
        Assert.NotEmpty(here.getAllOrganisers(Token, 1));
        var e = Assert.Throws<ApiException>(() => elsewhere.getAllOrganisers(Token, 1));
        Assert.Contains("404", e.Message);
    }

    [Fact]
    public void NullRequiredParameterThrowsBeforeAnyRequest()
    {
        // nothing listens at this base path, so a request that was sent would fail otherwise
        const string nowhere = "http://127.0.0.1:1";
        var range = new DateTimeRange();
        // A request that did go out would also throw ApiException, but with "Error calling" text,
        // so the exact message match tells a null check apart from a failed send.
        var cases = new Dictionary<string, Action>
        {
            ["authorization"] = () => new OrganizersApi(nowhere).getAllOrganisers(null, 1),
            ["accountKey"] = () => new OrganizersApi(nowhere).getAllOrganisers(Token, null),
            ["recordingId"] = () => new RecordingsApi(nowhere).getRecordingDownloadById(Token, 31, null),
            ["registrantKey"] = () => new RegistrationsApi(nowhere).cancelRegistration(Token, 21, 31, null),
            ["body"] = () => new RegistrationsApi(nowhere).registerForTraining(Token, 21, 31, null),
            ["sessionKey"] = () => new ReportsApi(nowhere).getAttendanceDetails(Token, 21, null),
            ["trainingKey"] = () => new ReportsApi(nowhere).getSessionDetailsForTraining(Token, 21, null),
        };
        foreach (var c in cases)
        {
            var e = Assert.Throws<ApiException>(c.Value);
            Assert.Equal("Required parameter " + c.Key + " is null.", e.Message);
        }
    }

    [Fact]
    public void FailedRequestThrowsWithTheStatus()
    {
        var unknownKey = Assert.Throws<ApiException>(() => new RegistrationsApi(basePath).getRegistrants(Token, 21, 39));
        Assert.Contains("404", unknownKey.Message);
        var wrongToken = Assert.Throws<ApiException>(() => new ReportsApi(basePath).getSessionDetailsForTraining("wrong", 21, 31));
        Assert.Contains("401", wrongToken.Message);
    }
}
