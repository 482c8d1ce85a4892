/*
 * Immutable pair of a result code and a message, both set only in the constructor.
 */
namespace Lordaren.InfraElevage.Process;

public class JobResult
{
	public JobResult(JobResultCode code, string message)
	{
		Code = code;
		Message = message;
	}


	public JobResultCode Code { get; }

	public string Message { get; }
}
