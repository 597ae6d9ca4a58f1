// Stand-in for the agency's servers: the SOAP dispatcher. It reads SOAPAction, finds the operation on the app's own
// generated client (so the XML always matches), deserialises the body's parameters and the header with XmlSerializer,
// calls the handler method of the same name and serialises its result.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace StandIn.Services
{
    /// <summary>One SOAP service: the app's client type and the object whose methods do the work.</summary>
    public class SoapService
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        readonly Type client;
        readonly object handler;

        public SoapService(Type client, object handler)
        {
            this.client = client;
            this.handler = handler;
        }

        /// <summary>The header the current call carried (null when none).</summary>
        public static SoapHeader Header;

        public string Handle(string soapAction, string body)
        {
            var action = soapAction.Trim('"');
            var method = client.GetMethods().FirstOrDefault(m =>
            {
                var a = m.GetCustomAttribute<SoapDocumentMethodAttribute>();
                return a != null && a.Action == action;
            });
            if (method == null)
                return Fault("Server did not recognize the value of HTTP Header SOAPAction: " + action);
            var attr = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
            var doc = new XmlDocument();
            doc.LoadXml(body);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", SoapNs);

            Header = null;
            var headerAttr = method.GetCustomAttribute<SoapHeaderAttribute>();
            var headerNode = doc.SelectSingleNode("/s:Envelope/s:Header/*", ns);
            if (headerAttr != null && headerNode != null)
            {
                var member = (MemberInfo)client.GetField(headerAttr.MemberName) ?? client.GetProperty(headerAttr.MemberName);
                var type = member is FieldInfo f ? f.FieldType : ((PropertyInfo)member).PropertyType;
                var ser = new XmlSerializer(type, new XmlRootAttribute(headerNode.LocalName) { Namespace = headerNode.NamespaceURI });
                using (var r = new XmlNodeReader(headerNode)) Header = (SoapHeader)ser.Deserialize(r);
            }

            var parameters = method.GetParameters();
            var inParams = parameters.Where(p => !p.IsOut).ToArray();
            var request = new XmlReflectionImporter().ImportMembersMapping(Name(attr.RequestElementName, method.Name), attr.RequestNamespace,
                inParams.Select(Member).ToArray(), attr.ParameterStyle != SoapParameterStyle.Bare);
            var response = new XmlReflectionImporter().ImportMembersMapping(Name(attr.ResponseElementName, method.Name + "Response"), attr.ResponseNamespace,
                new[] { Result(method) }.Concat(parameters.Where(p => p.ParameterType.IsByRef).Select(Member)).Where(m => m != null).ToArray(), attr.ParameterStyle != SoapParameterStyle.Bare);
            var serializers = XmlSerializer.FromMappings(new[] { request, response });

            object[] args;
            using (var r = new XmlNodeReader(doc.SelectSingleNode("/s:Envelope/s:Body", ns)))
            {
                r.MoveToContent();
                r.ReadStartElement();
                r.MoveToContent();
                args = (object[])serializers[0].Deserialize(r);
            }

            var work = handler.GetType().GetMethods().FirstOrDefault(m => m.Name == method.Name && m.GetParameters().Length == parameters.Length);
            if (work == null)
                return Fault("Operation " + method.Name + " is not served.");
            var callArgs = new object[parameters.Length];
            for (int i = 0, j = 0; i < parameters.Length; i++)
                callArgs[i] = parameters[i].IsOut ? null : args[j++];
            object result;
            try
            {
                result = work.Invoke(handler, callArgs);
            }
            catch (TargetInvocationException e)
            {
                // An ASP.NET web service wraps a handler's exception in a faultstring that begins
                // "Server was unable to process request. --->" and adds a detail element; this
                // stub sends only the inner message.
                return Fault(e.InnerException.Message);
            }
            var outValues = new List<object>();
            if (method.ReturnType != typeof(void)) outValues.Add(result);
            for (int i = 0; i < parameters.Length; i++)
                if (parameters[i].ParameterType.IsByRef) outValues.Add(callArgs[i]);

            var sb = new StringBuilder();
            // Unlike an ASP.NET web service, whose responses begin with an XML declaration and
            // carry any out-direction SOAP headers, this stub omits the declaration and writes no
            // soap:Header.
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                serializers[1].Serialize(w, outValues.ToArray());
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        static string Name(string given, string fallback)
        {
            return string.IsNullOrEmpty(given) ? fallback : given;
        }

        static XmlReflectionMember Member(ParameterInfo p)
        {
            var type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
            return new XmlReflectionMember { MemberName = p.Name, MemberType = type, XmlAttributes = new XmlAttributes(p) };
        }

        static XmlReflectionMember Result(MethodInfo m)
        {
            if (m.ReturnType == typeof(void)) return null;
            var attrs = new XmlAttributes(m.ReturnTypeCustomAttributes);
            return new XmlReflectionMember { MemberName = m.Name + "Result", MemberType = m.ReturnType, XmlAttributes = attrs };
        }

        public static string Fault(string message)
        {
            return "<soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
        }
    }
}
