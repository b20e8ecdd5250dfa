/*
 * Calls each proxy method against the server from StandInFixture and compares the exact answers.
 * For enrollment and authentication the server returns the operation name with each request child
 * as name=text, in the order the proxy writes them. The authentication service also returns the
 * token it was sent with "+" and the operation name appended. Provisioning responses echo success
 * and the requestID, plus the psoID where the response type carries a pso.
 */
using Obrotro.PasswordManager.Service.Proxy;
using Obrotro.PasswordManager.Service.Proxy.Provisioning;
using Xunit;

namespace Obrotro.PasswordManager.Service.Tests
{
	[Collection("stand-in")]
	public class ServiceProxyTests
	{
		private readonly string baseUri;

		public ServiceProxyTests(StandInFixture standIn)
		{
			baseUri = standIn.BaseUri;
		}

		[Fact]
		public void EnrollmentCallsReturnWhatTheServiceBuilt()
		{
			EnrollmentSvc service = new EnrollmentSvc(baseUri + "enrollment");

			Assert.Equal("Stand-in EnrollmentSvc/V1.0 at /enrollment", service.Ping());
			Assert.Equal("GetVersion(clientVersion=2.1)", service.GetVersion("2.1"));
			Assert.Equal("GetQuestionnaire(authToken=t1, clientVersion=2.1, getQuestionData=<q/>)", service.GetQuestionnaire("t1", "2.1", "<q/>"));
			Assert.Equal("AnswerEnrollmentQuestionnaire(authToken=t1, clientVersion=2.1, enrollmentAnswersXml=<a/>)", service.AnswerEnrollmentQuestionnaire("t1", "2.1", "<a/>"));
			// Enroll runs through its Begin/End pair; EndEnroll returns the challengeData text the
			// server built.
			Assert.Equal("Enroll(authToken=t1, requestedService=vault, responseData=r)", service.EndEnroll(service.BeginEnroll("t1", "vault", "r", null, null)));
		}

		[Fact]
		public void AuthenticationCallsHandBackTheNewToken()
		{
			NTLMAuthSvc service = new NTLMAuthSvc(baseUri + "authentication");
			string authToken = "t0";

			// AuthenticateNTLM has no return element, so its only visible result is the token
			// written back through ref: t0 becomes t0+AuthenticateNTLM.
			service.AuthenticateNTLM("id", "vault", ref authToken);
			Assert.Equal("t0+AuthenticateNTLM", authToken);

			// The token sent here is the one the previous call wrote back, which shows the ref
			// value carrying over from call to call.
			Assert.Equal("Authenticate(identityData=id, authCapabilities=qba, requestedService=vault, responseData=r, authToken=t0+AuthenticateNTLM)", service.Authenticate("id", "qba", "vault", "r", ref authToken));
			Assert.Equal("t0+AuthenticateNTLM+Authenticate", authToken);

			authToken = "t1";
			Assert.Equal("StartAuthenticateQBA2(authToken=t1, clientVersion=2.1, identityData=id, requestedServicesXml=<s/>)", service.StartAuthenticateQBA2(ref authToken, "2.1", "id", "<s/>"));
			Assert.Equal("t1+StartAuthenticateQBA2", authToken);

			Assert.Equal("AuthenticateQBA2(authToken=t1+StartAuthenticateQBA2, clientVersion=2.1, answerToAuthQuestion=blue)", service.AuthenticateQBA2(ref authToken, "2.1", "blue"));
			Assert.Equal("t1+StartAuthenticateQBA2+AuthenticateQBA2", authToken);

			// The asynchronous form takes the token by value and hands the new one back through
			// EndAuthenticateQBA2's out parameter, while the return value is the nextQuestionState
			// text.
			string nextQuestionState = service.EndAuthenticateQBA2(service.BeginAuthenticateQBA2("t2", "2.1", "red", null, null), out authToken);
			Assert.Equal("AuthenticateQBA2(authToken=t2, clientVersion=2.1, answerToAuthQuestion=red)", nextQuestionState);
			Assert.Equal("t2+AuthenticateQBA2", authToken);

			Assert.Equal("GetVersion(clientVersion=2.1)", service.GetVersion("2.1"));
			Assert.Equal("Stand-in NTLMAuthSvc/V1.0 at /authentication", service.Ping());
		}

		[Fact]
		public void ProvisioningRequestsReturnTheirTypedResponses()
		{
			ProvisionSvc service = new ProvisionSvc(baseUri + "provisioning");

			// Lookup and lookupApplications responses hold pso arrays, so the first entry is read;
			// add and modify responses hold a single pso.
			LookupResponseType lookup = service.LookUpRequest(new LookupRequestType { requestID = "r1", psoID = PsoID("p1") });
			AssertSuccess("r1", lookup);
			Assert.Equal("p1", lookup.pso[0].psoID.ID);
			Assert.Equal("target", lookup.pso[0].psoID.targetID);

			AddResponseType added = service.AddRequest(new AddRequestType { requestID = "r2", psoID = PsoID("p2"), targetID = "target" });
			AssertSuccess("r2", added);
			Assert.Equal("p2", added.pso.psoID.ID);

			ModifyRequestType modify = new ModifyRequestType { requestID = "r3", psoID = PsoID("p3") };
			// XmlSerializer writes modificationMode only when modificationModeSpecified is true.
			modify.modification = new ModificationType[] { new ModificationType { modificationMode = ModificationModeType.replace, modificationModeSpecified = true } };
			ModifyResponseType modified = service.EndModifyRequest(service.BeginModifyRequest(modify, null, null));
			AssertSuccess("r3", modified);
			Assert.Equal("p3", modified.pso.psoID.ID);

			// Delete, list-targets, batch and reset responses carry no pso, so only status and
			// requestID are checked.
			AssertSuccess("r4", service.DeleteRequest(new DeleteRequestType { requestID = "r4", psoID = PsoID("p4"), recursive = true }));
			AssertSuccess("r5", service.ListTargetsRequest(new ListTargetsRequestType { requestID = "r5" }));
			AssertSuccess("r6", service.BatchRequest(new BatchRequestType { requestID = "r6", processing = ProcessingType.parallel, onError = OnErrorType.resume }));
			AssertSuccess("r7", service.ResetRequest(new ResetRequestType { requestID = "r7", psoID = PsoID("p7") }));

			LookupApplicationsResponseType applications = service.LookupApplications(new LookupApplicationsRequestType { requestID = "r8", psoID = PsoID("p8") });
			AssertSuccess("r8", applications);
			Assert.Equal("p8", applications.pso[0].psoID.ID);

			Assert.Equal("Stand-in ProvisionSvc/V1.0 at /provisioning", service.Ping());
		}

		/// <summary>
		/// targetID is fixed to "target", which the server copies back into the returned psoID.
		/// </summary>
		private static PSOIdentifierType PsoID(string id)
		{
			return new PSOIdentifierType { ID = id, targetID = "target" };
		}

		/// <summary>
		/// Takes the ResponseType base so one check serves every provisioning response type.
		/// </summary>
		private static void AssertSuccess(string requestID, ResponseType response)
		{
			Assert.Equal(StatusCodeType.success, response.status);
			Assert.Equal(requestID, response.requestID);
		}
	}
}
