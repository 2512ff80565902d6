// Stand-in for the SoftBaseWebService web service (BaseService.asmx), which hosts the same DAL: a small
// SOAP 1.1 server on HttpListener that answers every method of the proxy UI.BaseService.BaseService by
// calling the DAL method of the same name. It takes no arguments, listens on the appSettings key
// ListenUrl and runs until killed, logging one line per request to stdout.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace SoftBaseWebService
{
    internal static class Program
    {
        private const string Tempuri = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string XsiNs = "http://www.w3.org/2001/XMLSchema-instance";

        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        private static void Main()
        {
            string url = ConfigurationManager.AppSettings["ListenUrl"];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("SoftBaseWebService stand-in listening on " + url);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Handle(context);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} request dropped: {1}", DateTime.Now, ex.Message);
                    }
                });
            }
        }

        /// <summary>
        /// Answers one SOAP request: the first element of the body names the method, its children are
        /// the arguments. Failures go back as a SOAP fault (HTTP 500) carrying the original message.
        /// </summary>
        private static void Handle(HttpListenerContext context)
        {
            Stopwatch watch = Stopwatch.StartNew();
            IPAddress client = context.Request.RemoteEndPoint.Address;
            string method = context.Request.HttpMethod + " " + context.Request.RawUrl;
            string outcome = "OK";
            byte[] body;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = Children(Children(request.DocumentElement).First(e => e.LocalName == "Body" && e.NamespaceURI == SoapNs)).First();
                method = call.LocalName;
                Type resultType;
                object result = Call(call, client, out resultType);
                body = Envelope(writer =>
                {
                    writer.WriteStartElement(method + "Response", Tempuri);
                    // A null result is left out, as an .asmx service does; the proxy reads it as null.
                    if (resultType != typeof(void) && result != null)
                    {
                        Type type = result is DataSet ? typeof(DataSet) : resultType;
                        Serializer(type, method + "Result", Tempuri).Serialize(writer, result);
                    }
                    writer.WriteEndElement();
                });
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                string message = FaultMessage(ex);
                outcome = "FAULT " + message.Replace("\r", " ").Replace("\n", " ");
                body = Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", message);
                    writer.WriteElementString("detail", "");
                    writer.WriteEndElement();
                });
                context.Response.StatusCode = 500;
            }
            try
            {
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception ex)
            {
                outcome += " (reply not sent: " + ex.Message + ")";
            }
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} {2} {3} ms {4}", DateTime.Now, client, method, watch.ElapsedMilliseconds, outcome);
        }

        /// <summary>
        /// Calls the method the request names. ComputerIp and CommonMethod are answered here; every
        /// other method is the DAL method of the same name.
        /// </summary>
        private static object Call(XmlElement call, IPAddress client, out Type resultType)
        {
            List<XmlElement> args = Children(call);
            if (call.LocalName == "ComputerIp")
            {
                resultType = typeof(string);
                return client.ToString();
            }
            if (call.LocalName == "CommonMethod")
            {
                // The assembly is named by the class's first namespace part, as WebClientPublic sends it.
                string assemblyName = (string)Argument(args, 0, "assemblyName", typeof(string), false);
                string className = (string)Argument(args, 1, "className", typeof(string), false);
                string methodName = (string)Argument(args, 2, "methodName", typeof(string), false);
                XmlElement objectParams = args.FirstOrDefault(e => e.LocalName == "objectParams");
                List<XmlElement> values = objectParams == null ? new List<XmlElement>() : Children(objectParams);
                Type type = Assembly.Load(assemblyName).GetType(assemblyName + "." + className, true);
                resultType = typeof(object);
                return Invoke(Find(type.GetMethods(), methodName, values.Count, assemblyName + "." + className), values);
            }
            Type[] dalTypes = Assembly.Load("DAL").GetTypes().Where(t => t.IsPublic && t.IsClass && t.Namespace == "DAL").OrderBy(t => t.Name).ToArray();
            MethodInfo method = Find(dalTypes.SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)), call.LocalName, args.Count, "DAL");
            resultType = method.ReturnType;
            return Invoke(method, args);
        }

        private static MethodInfo Find(IEnumerable<MethodInfo> methods, string name, int argumentCount, string where)
        {
            MethodInfo[] found = methods.Where(m => m.Name == name).ToArray();
            if (found.Length == 0)
                throw new MissingMethodException(where + " has no method " + name);
            return found.FirstOrDefault(m => m.GetParameters().Length == argumentCount) ?? found[0];
        }

        /// <summary>
        /// Reads each argument by the type of the DAL parameter it goes to (by name, else by position)
        /// and calls the method. SQL going to GetDataSetbysql and excsql is rewritten from T-SQL first.
        /// </summary>
        private static object Invoke(MethodInfo method, List<XmlElement> args)
        {
            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                values[i] = Argument(args, i, parameters[i].Name, parameters[i].ParameterType, args.Count == parameters.Length);
                if ((method.Name == "GetDataSetbysql" || method.Name == "excsql") && values[i] is string)
                    values[i] = TSql.Rewrite((string)values[i]);
            }
            object target = method.IsStatic ? null : Activator.CreateInstance(method.DeclaringType);
            try
            {
                return method.Invoke(target, values);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        private static object Argument(List<XmlElement> args, int index, string name, Type type, bool byPosition)
        {
            XmlElement element = args.FirstOrDefault(e => string.Equals(e.LocalName, name, StringComparison.OrdinalIgnoreCase));
            if (element == null && byPosition)
                element = args[index];
            if (element == null || element.GetAttribute("nil", XsiNs) == "true")
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            return Serializer(type, element.LocalName, element.NamespaceURI).Deserialize(new XmlNodeReader(element));
        }

        private static XmlSerializer Serializer(Type type, string elementName, string ns)
        {
            string key = type.AssemblyQualifiedName + "|" + ns + "|" + elementName;
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(key, out serializer))
                {
                    serializer = new XmlSerializer(type, null, new Type[0], new XmlRootAttribute(elementName) { Namespace = ns }, Tempuri);
                    serializers.Add(key, serializer);
                }
                return serializer;
            }
        }

        private static List<XmlElement> Children(XmlNode node)
        {
            return node.ChildNodes.OfType<XmlElement>().ToList();
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, XsiNs);
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", SoapNs);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            return stream.ToArray();
        }

        /// <summary>
        /// The fault text an .asmx service gives: each exception of the chain with its message, with
        /// MariaDB's duplicate-key error for a PK_ key put in SQL Server's words.
        /// </summary>
        private static string FaultMessage(Exception ex)
        {
            StringBuilder message = new StringBuilder("Server was unable to process request.");
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (!(e is TargetInvocationException))
                    message.Append(" ---> ").Append(e.GetType().FullName).Append(": ").Append(e.Message);
            }
            return TSql.TranslateError(message.ToString());
        }
    }
}
