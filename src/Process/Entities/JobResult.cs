/*
 * Pairs a job result code with a message, both set once by the constructor.
 */
namespace Lordaren.InfraElevage.Process.Entities {
	public class JobResult {
		public JobResult(JobResultCode code, string message) {
			Code = code;
			Message = message;
		}
		public JobResultCode Code { get; }
		public string Message { get; }
	}
}
