using GallaTor.Domain.Authorization.StrongIds;
using Lordaren.InfraElevage.Process;
using Lordaren.InfraElevage.Process.ApiCalls;
using Lordaren.InfraElevage.Process.Entities;
using Lordaren.InfraElevage.Process.Mapping;
using Lordaren.InfraElevage.Process.StrongIds;
using Microsoft.Extensions.Logging;

// Un appel de l'API, tel qu'un client le construit.
var runnerId = new JobRunnerId(Guid.NewGuid());
var job = Job.Create(new JobTypeId(1), new UserId(1), LogLevel.Information, "{}", "ok@exemple.fr", "ko@exemple.fr");
var call = new ProcessApiCallBuilder("api").Jobs.StartJob(job.Id, runnerId);
Console.WriteLine($"{call.Method} {call.Route}");

// Le job démarre sur un runner puis se termine.
job.Start(runnerId);
job.Finish(JobResultCode.Success, "Terminé.");
Console.WriteLine(new JobProfile().Map(job));
