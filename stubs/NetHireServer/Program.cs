// Stand-in for the business back end's four SOAP web services (ServiceLogon, ServiceNetHire,
// ServiceItem, ServiceStat), which can't be had. It listens on 127.0.0.1, reads the program's
// own proxy classes by reflection to know every web method, its XML names and its types, and
// answers through XmlSerializer with those types. What each method does is decided by its name
// (see Services.cs) over the elements kept in memory (see Store.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace NetHireServer
{
    /// <summary>A SOAP fault whose detail carries the reason the client switches on.</summary>
    public class FaultException : Exception
    {
        public FaultException(string reason, string text = null) : base(text ?? reason) { Reason = reason; }
        public string Reason { get; }
    }

    /// <summary>One web method of a proxy class with the serializers for its request and answer.</summary>
    public class WebMethod
    {
        public MethodInfo Method;
        public SoapDocumentMethodAttribute Soap;
        public string RequestElement, RequestNamespace, DefaultNamespace;
        public XmlSerializer Request, Response;
        public ParameterInfo[] InParameters;
    }

    public static class Program
    {
        public const string ProgramAssemblyName = "QuaraZoNetHirePro";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly Dictionary<string, List<WebMethod>> _services = new Dictionary<string, List<WebMethod>>(StringComparer.OrdinalIgnoreCase);
        private static Services _handler;

        public static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: mono NetHireServer.exe <port> <data file>");
                return 2;
            }
            // The program's assembly stands beside this one (the build copies it here).
            Assembly program = Assembly.Load(ProgramAssemblyName);
            LoadServices(program);
            _handler = new Services(new Store(program, args[1]), program);

            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("NetHireServer listening on http://127.0.0.1:{0}/ ({1})", port, string.Join(", ", _services.Keys));
            while (listener.IsListening)
            {
                HttpListenerContext context = listener.GetContext();
                System.Threading.ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
            return 0;
        }

        /// <summary>Finds the proxy classes and their web methods, answered as Name.asmx.</summary>
        private static void LoadServices(Assembly program)
        {
            Type[] types;
            try { types = program.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            foreach (Type type in types.Where(t => typeof(SoapHttpClientProtocol).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var binding = type.GetCustomAttributes(typeof(WebServiceBindingAttribute), true).Cast<WebServiceBindingAttribute>().FirstOrDefault();
                string defaultNs = binding?.Namespace ?? "http://tempuri.org/";
                var methods = new List<WebMethod>();
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var soap = (SoapDocumentMethodAttribute)method.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), true).FirstOrDefault();
                    if (soap == null)
                        continue;
                    methods.Add(new WebMethod
                    {
                        Method = method,
                        Soap = soap,
                        RequestElement = string.IsNullOrEmpty(soap.RequestElementName) ? method.Name : soap.RequestElementName,
                        RequestNamespace = soap.RequestNamespace ?? defaultNs,
                        InParameters = method.GetParameters().Where(p => !p.IsOut).ToArray(),
                        DefaultNamespace = defaultNs
                    });
                }
                _services[type.Name + ".asmx"] = methods;
            }
        }

        /// <summary>
        /// Made at a method's first call: the request and the answer as member mappings over the method's parameters and its
        /// return value: the same way the client's SoapHttpClientProtocol builds them, so the
        /// element names, namespaces and types are the ones each method declares.
        /// </summary>
        private static void MakeSerializers(WebMethod webMethod)
        {
            MethodInfo method = webMethod.Method;
            string defaultNs = webMethod.DefaultNamespace;
            var importer = new XmlReflectionImporter(defaultNs);
            var inMembers = webMethod.InParameters.Select(p => Member(p.Name, p.ParameterType, p)).ToArray();
            var outMembers = new List<XmlReflectionMember>();
            if (method.ReturnType != typeof(void))
                outMembers.Add(Member(method.Name + "Result", method.ReturnType, method.ReturnTypeCustomAttributes));
            outMembers.AddRange(method.GetParameters().Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, p.ParameterType, p)));
            string responseElement = string.IsNullOrEmpty(webMethod.Soap.ResponseElementName) ? method.Name + "Response" : webMethod.Soap.ResponseElementName;
            bool wrapped = webMethod.Soap.ParameterStyle != SoapParameterStyle.Bare;
            var request = importer.ImportMembersMapping(webMethod.RequestElement, webMethod.RequestNamespace, inMembers, wrapped);
            var response = importer.ImportMembersMapping(responseElement, webMethod.Soap.ResponseNamespace ?? defaultNs, outMembers.ToArray(), wrapped);
            request.SetKey(method.DeclaringType.FullName + "." + method.Name + ":request");
            response.SetKey(method.DeclaringType.FullName + "." + method.Name + ":response");
            XmlSerializer[] serializers = XmlSerializer.FromMappings(new XmlMapping[] { request, response });
            webMethod.Request = serializers[0];
            webMethod.Response = serializers[1];
        }

        private static XmlReflectionMember Member(string name, Type type, ICustomAttributeProvider attributes)
        {
            return new XmlReflectionMember
            {
                MemberName = name,
                MemberType = type.IsByRef ? type.GetElementType() : type,
                XmlAttributes = new XmlAttributes(attributes)
            };
        }

        private static void Answer(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                reply = Dispatch(context.Request);
            }
            catch (Exception e)
            {
                var fault = e as FaultException ?? (e as TargetInvocationException)?.InnerException as FaultException;
                if (fault == null)
                    Console.Error.WriteLine(e);
                reply = Fault(fault?.Reason ?? "Error", fault?.Message ?? e.Message);
                status = 500;
            }
            try
            {
                byte[] bytes = new UTF8Encoding(false).GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Every request is read as a SOAP body, so a GET for a service's description
        /// (Name.asmx?wsdl) fails to parse and is answered with a fault, unlike ASP.NET, which
        /// serves the WSDL of a .asmx service.
        /// </summary>
        private static string Dispatch(HttpListenerRequest request)
        {
            string service = request.Url.Segments.Last();
            if (!_services.TryGetValue(service, out List<WebMethod> methods))
                throw new FaultException("Error", "No such service: " + service);
            var body = new XmlDocument();
            string text;
            using (var input = new StreamReader(request.InputStream, Encoding.UTF8))
                body.LoadXml(text = input.ReadToEnd());
            XmlElement call = body.DocumentElement?["Body", SoapNs]?.ChildNodes.OfType<XmlElement>().FirstOrDefault()
                ?? throw new FaultException("Error", "No SOAP body.");

            // The SOAPAction header picks the method; else the body element does.
            string action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            WebMethod webMethod = methods.FirstOrDefault(m => action.Length > 0 && m.Soap.Action == action)
                ?? methods.FirstOrDefault(m => m.RequestElement == call.LocalName && m.RequestNamespace == call.NamespaceURI);
            if (webMethod == null)
            {
                // The start-up reachability ping is sent raw, in a namespace of its own.
                if (call.LocalName == "Ping")
                    return Envelope(w => w.WriteElementString("PingResponse", call.NamespaceURI, ""));
                throw new FaultException("Error", "No such method: " + call.LocalName);
            }

            lock (webMethod)
                if (webMethod.Request == null)
                    MakeSerializers(webMethod);
            ParameterInfo[] parameters = webMethod.Method.GetParameters();
            object[] args = new object[parameters.Length];
            object[] sent;
            // Read from the request's text: the serializer compares an xsi:type's namespace with its own by reference, and an XmlNodeReader's
            // strings are not its reader's (a derived type sent, an item object's ContractItemHolder, was unknown).
            using (var reader = XmlReader.Create(new StringReader(text)))
            {
                reader.ReadToFollowing(call.LocalName, call.NamespaceURI);
                sent = (object[])webMethod.Request.Deserialize(reader);
            }
            for (int i = 0; i < webMethod.InParameters.Length; i++)
                args[webMethod.InParameters[i].Position] = sent[i];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType.IsByRef ? parameters[i].ParameterType.GetElementType() : parameters[i].ParameterType;
                if (args[i] == null && type.IsValueType)
                    args[i] = Activator.CreateInstance(type);
            }

            object result = _handler.Call(webMethod.Method, args);

            var answer = new List<object>();
            if (webMethod.Method.ReturnType != typeof(void))
                answer.Add(result);
            answer.AddRange(parameters.Where(p => p.ParameterType.IsByRef).Select(p => args[p.Position]));
            return Envelope(w => webMethod.Response.Serialize(w, answer.ToArray()));
        }

        private static string Envelope(Action<XmlWriter> writeBody)
        {
            var text = new StringWriter();
            using (XmlWriter w = XmlWriter.Create(text, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return text.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
        }

        /// <summary>A SOAP fault; the client reads the reason from detail/Message.</summary>
        private static string Fault(string reason, string text)
        {
            return Envelope(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", text);
                w.WriteStartElement("detail");
                w.WriteElementString("Message", reason);
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }
    }
}
