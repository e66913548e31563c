// Stand-in for the remote training REST service, which cannot be reached from here. It serves the
// ten requests of the client classes on 127.0.0.1 from data held in memory, loaded at start from a
// JSON file. Sign-in is not rebuilt: every request must carry the token the service was started with.
// Usage: dotnet run --project stubs/TrainingService -- <data.json> <token> <port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ZenleVio.GoToTraining.Api.Model;

public record Account(long accountKey, List<Organizer> organizers);
public record SessionData(long sessionKey, DateTime sessionStartTime, DateTime sessionEndTime, List<Attendee> attendees);
public record RecordingData(long recordingId, string name, DateTime startDate, DateTime endDate, string content);
public record TrainingData(long trainingKey, long organizerKey, string name, List<SessionData> sessions,
    List<RecordingData> recordings, List<Registrant> registrants);
public record ServiceData(List<Account> accounts, List<TrainingData> trainings);

public static class TrainingService
{
    public static void Main(string[] args)
    {
        var app = Start(args[0], args[1], int.Parse(args[2]));
        Console.WriteLine("Listening on " + app.Urls.First());
        app.WaitForShutdown();
    }

    /// <summary> Starts the service on 127.0.0.1 at the port (0 picks a free one). </summary>
    public static WebApplication Start(string dataFile, string token, int port)
    {
        var data = JsonSerializer.Deserialize<ServiceData>(File.ReadAllText(dataFile), JsonSerializerOptions.Web);
        long nextRegistrantKey = data.trainings.SelectMany(t => t.registrants).Select(r => r.registrantKey ?? 0).DefaultIfEmpty().Max() + 1;

        var builder = WebApplication.CreateBuilder();
        builder.Logging.ClearProviders();
        var app = builder.Build();
        app.Urls.Add("http://127.0.0.1:" + port);

        app.Use(async (context, next) =>
        {
            if (context.Request.Headers.Authorization != token)
            {
                context.Response.StatusCode = 401;
                await context.Response.WriteAsync("Unauthorized");
                return;
            }
            await next();
        });

        TrainingData Training(long trainingKey) => data.trainings.FirstOrDefault(t => t.trainingKey == trainingKey);
        TrainingData OrganizersTraining(long organizerKey, long trainingKey) =>
            data.trainings.FirstOrDefault(t => t.trainingKey == trainingKey && t.organizerKey == organizerKey);
        Session ToSession(TrainingData t, SessionData s) => new Session
        {
            sessionKey = s.sessionKey.ToString(),
            trainingName = t.name,
            sessionStartTime = s.sessionStartTime,
            sessionEndTime = s.sessionEndTime,
            attendanceCount = s.attendees.Count,
            duration = (int)(s.sessionEndTime - s.sessionStartTime).TotalMinutes,
            organizers = data.accounts.SelectMany(a => a.organizers).Where(o => o.organizerKey == t.organizerKey).ToList()
        };

        app.MapGet("/accounts/{accountKey}/organizers", (long accountKey) =>
        {
            var account = data.accounts.FirstOrDefault(a => a.accountKey == accountKey);
            return account == null ? Results.NotFound() : Results.Json(account.organizers);
        });

        app.MapGet("/trainings/{trainingKey}/recordings", (long trainingKey, HttpRequest request) =>
        {
            var training = Training(trainingKey);
            if (training == null) return Results.NotFound();
            return Results.Json(new RecordingsListForTraining
            {
                trainingKey = trainingKey,
                recordings = training.recordings.Select(r => new Recording
                {
                    recordingId = r.recordingId, name = r.name, startDate = r.startDate, endDate = r.endDate,
                    downloadUrl = $"http://{request.Host}/trainings/{trainingKey}/recordings/{r.recordingId}"
                }).ToList()
            });
        });

        app.MapGet("/trainings/{trainingKey}/recordings/{recordingId}", (long trainingKey, long recordingId) =>
        {
            var recording = Training(trainingKey)?.recordings.FirstOrDefault(r => r.recordingId == recordingId);
            return recording == null ? Results.NotFound() : Results.Bytes(Encoding.UTF8.GetBytes(recording.content), "application/octet-stream");
        });

        var registrants = "/organizers/{organizerKey}/trainings/{trainingKey}/registrants";
        app.MapPost(registrants, (long organizerKey, long trainingKey, RegistrantReqCreate body) =>
        {
            var training = OrganizersTraining(organizerKey, trainingKey);
            if (training == null) return Results.NotFound();
            lock (data)
            {
                var key = nextRegistrantKey++;
                var joinUrl = $"https://example.invalid/join/{trainingKey}/{key}";
                training.registrants.Add(new Registrant
                {
                    registrantKey = key, givenName = body.givenName, surname = body.surname, email = body.email,
                    status = "REGISTERED", joinUrl = joinUrl
                });
                return Results.Json(new RegistrantCreated
                {
                    registrantKey = key, joinUrl = joinUrl, confirmationUrl = $"https://example.invalid/confirm/{trainingKey}/{key}"
                }, statusCode: 201);
            }
        });

        app.MapGet(registrants, (long organizerKey, long trainingKey) =>
        {
            var training = OrganizersTraining(organizerKey, trainingKey);
            if (training == null) return Results.NotFound();
            lock (data) return Results.Json(training.registrants.ToList());
        });

        app.MapGet(registrants + "/{registrantKey}", (long organizerKey, long trainingKey, long registrantKey) =>
        {
            lock (data)
            {
                var registrant = OrganizersTraining(organizerKey, trainingKey)?.registrants.FirstOrDefault(r => r.registrantKey == registrantKey);
                return registrant == null ? Results.NotFound() : Results.Json(registrant);
            }
        });

        app.MapDelete(registrants + "/{registrantKey}", (long organizerKey, long trainingKey, long registrantKey) =>
        {
            lock (data)
            {
                var removed = OrganizersTraining(organizerKey, trainingKey)?.registrants.RemoveAll(r => r.registrantKey == registrantKey) ?? 0;
                return removed == 0 ? Results.NotFound() : Results.NoContent();
            }
        });

        app.MapGet("/reports/organizers/{organizerKey}/sessions/{sessionKey}/attendees", (long organizerKey, long sessionKey) =>
        {
            var session = data.trainings.Where(t => t.organizerKey == organizerKey).SelectMany(t => t.sessions)
                .FirstOrDefault(s => s.sessionKey == sessionKey);
            return session == null ? Results.NotFound() : Results.Json(session.attendees);
        });

        app.MapPost("/reports/organizers/{organizerKey}/sessions", (long organizerKey, DateTimeRange body) =>
        {
            if (!data.accounts.Any(a => a.organizers.Any(o => o.organizerKey == organizerKey))) return Results.NotFound();
            return Results.Json(data.trainings.Where(t => t.organizerKey == organizerKey)
                .SelectMany(t => t.sessions.Where(s => s.sessionStartTime >= body.startDate && s.sessionStartTime <= body.endDate)
                    .Select(s => ToSession(t, s)))
                .OrderBy(s => s.sessionStartTime).ToList());
        });

        app.MapGet("/reports/organizers/{organizerKey}/trainings/{trainingKey}", (long organizerKey, long trainingKey) =>
        {
            var training = OrganizersTraining(organizerKey, trainingKey);
            return training == null ? Results.NotFound() : Results.Json(training.sessions.Select(s => ToSession(training, s)).ToList());
        });

        app.Start();
        return app;
    }
}
