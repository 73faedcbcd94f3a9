/*
 * Checks that PrintSchemaCore paths, which name namespaces as %psf%, %psk% and %lps%, match
 * documents whatever prefixes they declare. The tests read values back in that same placeholder
 * form and check that writes keep each document's own prefixes. They also cover reads of missing
 * nodes, declaring a namespace the ticket lacks, and paths that cannot be created.
 */
using Tortadex.Common.PrintSchema;
using Xunit;

namespace Tortadex.Common.Tests
{
    public class PrintSchemaCoreTests
    {
        /// <summary>
        /// Binds the three namespaces to f, k and ns0000 instead of the psf, psk and lps prefixes
        /// that the Xml helpers use.
        /// </summary>
        private const string OtherPrefixes = "xmlns:f='" + PrintSchemaCore.PsfNamespace + "' xmlns:k='" + PrintSchemaCore.PskNamespace +
                                             "' xmlns:ns0000='" + PrintSchemaCore.LpsNamespace + "'";

        [Fact]
        public void DocumentsWithOtherPrefixesMatchAndKeepTheirPrefixes()
        {
            PrintSchemaCore.Load("<f:PrintTicket " + OtherPrefixes + "><f:Feature name='ns0000:Staple'><f:Option name='ns0000:TopLeft'/></f:Feature></f:PrintTicket>",
                                 "<f:PrintCapabilities " + OtherPrefixes + "><f:Feature name='k:PageOutputQuality'><f:Option name='k:Draft'/><f:Option name='k:High'/></f:Feature></f:PrintCapabilities>");

            // ns0000:TopLeft reads as %lps%TopLeft because ns0000 is bound to LpsNamespace.
            Assert.Equal("%lps%TopLeft", PrintSchemaCore.GetTicketData("/%psf%PrintTicket/%psf%Feature[@name='%lps%Staple']/%psf%Option/@name"));
            Assert.Equal(new[] { "%psk%Draft", "%psk%High" }, PrintSchemaCore.GetCapabilities("/%psf%PrintCapabilities/%psf%Feature[@name='%psk%PageOutputQuality']/%psf%Option/@name"));

            // The ticket has no PageOutputQuality feature, so this creates one, and the assert
            // below shows it written with the k prefix.
            Assert.Equal(PrintSchemaReturnCode.Success, PrintSchemaCore.SetTicketData("/%psf%PrintTicket/%psf%Feature[@name='%psk%PageOutputQuality']/%psf%Option/@name", "%psk%High"));
            Assert.Equal(PrintSchemaReturnCode.Success, PrintSchemaCore.SetTicketData("/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxNameID']/%psf%Value", "Ann"));

            string ticket = PrintSchemaCore.GetPrintTicketXml();
            Assert.Contains("<f:Feature name=\"k:PageOutputQuality\"><f:Option name=\"k:High\" /></f:Feature>", ticket);
            Assert.Contains("<f:ParameterInit name=\"ns0000:JobFaxNameID\"><f:Value>Ann</f:Value></f:ParameterInit>", ticket);
            // No psf prefix is added, because the document's own f prefix is reused.
            Assert.DoesNotContain("xmlns:psf", ticket);
        }

        [Fact]
        public void MissingNodesReadEmptyAndTextThatIsNoKnownQNameStaysAsItIs()
        {
            PrintSchemaCore.Load(Xml.Ticket("<psf:ParameterInit name='lps:Note'><psf:Value>x:y</psf:Value></psf:ParameterInit>"), Xml.Caps());

            // Missing nodes read as an empty string rather than null or an exception.
            Assert.Equal("", PrintSchemaCore.GetTicketData("/%psf%PrintTicket/%psf%Feature[@name='%psk%Missing']/%psf%Option/@name"));
            Assert.Equal("", PrintSchemaCore.GetSingleCapability("/%psf%PrintCapabilities/%psf%ParameterDef[@name='%lps%Missing']/%psf%Value"));
            // Caps() has no features, so nothing matches.
            Assert.Empty(PrintSchemaCore.GetCapabilities("/%psf%PrintCapabilities/%psf%Feature/%psf%Option/@name"));
            // The prefix x is bound to no known namespace, so the text comes back unchanged.
            Assert.Equal("x:y", PrintSchemaCore.GetTicketData("/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%Note']/%psf%Value"));
        }

        [Fact]
        public void APrivateNamespaceThatTheTicketLacksIsDeclaredWhenWritten()
        {
            string psfOnly = "xmlns:psf='" + PrintSchemaCore.PsfNamespace + "'";
            PrintSchemaCore.Load("<psf:PrintTicket " + psfOnly + "/>", "<psf:PrintCapabilities " + psfOnly + "/>");

            // The ticket declares only psf, so writing a %lps% name must add the lps declaration,
            // which the last assert checks.
            PrintSchemaCore.SetTicketData("/%psf%PrintTicket/%psf%Feature[@name='%lps%Booklet']/%psf%Option/@name", "%psk%On");

            Assert.Equal("%psk%On", PrintSchemaCore.GetTicketData("/%psf%PrintTicket/%psf%Feature[@name='%lps%Booklet']/%psf%Option/@name"));
            Assert.Contains("xmlns:lps=\"" + PrintSchemaCore.LpsNamespace + "\"", PrintSchemaCore.GetPrintTicketXml());
        }

        [Fact]
        public void APathThatCannotBeMadeFails()
        {
            PrintSchemaCore.Load(Xml.Ticket(), Xml.Caps());

            // The path starts at PrintCapabilities, which is not the ticket's root, so nothing can
            // be created.
            Assert.Equal(PrintSchemaReturnCode.NodeNotCreated, PrintSchemaCore.SetTicketData("/%psf%PrintCapabilities/%psf%Feature/@name", "x"));
            // The ticket has no Feature at all, so a second one by position cannot be made.
            Assert.Equal(PrintSchemaReturnCode.NodeNotCreated, PrintSchemaCore.SetTicketData("/%psf%PrintTicket/%psf%Feature[2]/@name", "x"));
        }
    }
}
