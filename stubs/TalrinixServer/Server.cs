// Stand-in for the back end: one HttpListener serves the six SOAP 1.1 services. A request is
// dispatched by its body element's name to the method of the same name in the handler of its
// path. Request and answer are read and written with XmlSerializer from the parameters of the
// program's own client method, so both sides use the same data types and element names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace TalrinixServer
{
    public class Server
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Ns = "http://tempuri.org/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Dienst> dienste = new Dictionary<string, Dienst>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<MethodInfo, XmlSerializer[]> serializer = new Dictionary<MethodInfo, XmlSerializer[]>();

        public Zustand Zustand { get; private set; }

        private class Dienst
        {
            public Type Client;
            public object Handler;
        }

        public Server(Zustand zustand)
        {
            Zustand = zustand;
            Anmelden("/TalrinixService.svc", typeof(Pocket.RALNONO.Radix.Talrinix.TalrinixNS.TalrinixService), new TalrinixHandler(zustand));
            Anmelden("/StammdatenService.svc", typeof(Pocket.RALNONO.Radix.StammdatenNS.StammdatenService), new StammdatenHandler(zustand));
            Anmelden("/LagerService.svc", typeof(Pocket.RALNONO.Radix.LagerNS.LagerService), new LagerHandler(zustand));
            Anmelden("/VerkaufService.svc", typeof(Pocket.RALNONO.Radix.VerkaufNS.Verkauf), new VerkaufHandler(zustand));
            Anmelden("/EinkaufService.svc", typeof(Pocket.RALNONO.Radix.EinkaufNS.EinkaufService), new EinkaufHandler(zustand));
            Anmelden("/BenutzerService.svc", typeof(Pocket.RALNONO.Radix.BenutzerNS.BenutzerService), new BenutzerHandler(zustand));
        }

        private void Anmelden(string pfad, Type client, object handler)
        {
            dienste[pfad] = new Dienst { Client = client, Handler = handler };
        }

        public void Start(int port)
        {
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Thread thread = new Thread(Schleife) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Schleife()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Bearbeiten(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Fehler: " + ex);
                }
            }
        }

        private void Bearbeiten(HttpListenerContext context)
        {
            string antwort;
            int status = 200;
            try
            {
                Dienst dienst;
                if (!dienste.TryGetValue(context.Request.Url.AbsolutePath, out dienst))
                {
                    throw new InvalidOperationException("Unbekannter Dienst " + context.Request.Url.AbsolutePath);
                }
                XmlDocument anfrage = new XmlDocument();
                using (Stream s = context.Request.InputStream)
                {
                    anfrage.Load(s);
                }
                XmlElement body = anfrage.GetElementsByTagName("Body", SoapNs).OfType<XmlElement>().First();
                XmlElement operation = body.ChildNodes.OfType<XmlElement>().First();
                lock (Zustand)
                {
                    antwort = Aufrufen(dienst, operation);
                }
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Console.WriteLine("SOAP-Fault: " + inner.Message);
                status = 500;
                antwort = Fault(inner.Message);
            }
            byte[] bytes = new UTF8Encoding(false).GetBytes(antwort);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private string Aufrufen(Dienst dienst, XmlElement operation)
        {
            string name = operation.LocalName;
            MethodInfo client = dienst.Client.GetMethods().FirstOrDefault(m => m.Name == name && m.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), false).Length > 0);
            MethodInfo handler = dienst.Handler.GetType().GetMethod(name);
            if (client == null || handler == null)
            {
                throw new NotSupportedException("Operation " + name + " wird vom Stand-in nicht angeboten");
            }
            XmlSerializer[] xs = Serializer(client);
            ParameterInfo[] parameter = client.GetParameters();

            object[] eingaben;
            using (XmlReader reader = new XmlNodeReader(operation))
            {
                eingaben = (object[])xs[0].Deserialize(reader);
            }
            object[] argumente = new object[parameter.Length];
            int e = 0;
            for (int i = 0; i < parameter.Length; i++)
            {
                if (parameter[i].IsOut)
                {
                    continue;
                }
                object wert = e < eingaben.Length ? eingaben[e] : null;
                e++;
                if (wert == null && parameter[i].ParameterType.IsValueType)
                {
                    wert = Activator.CreateInstance(parameter[i].ParameterType);
                }
                argumente[i] = wert;
            }

            object rueckgabe = handler.Invoke(dienst.Handler, argumente);
            List<object> ausgaben = new List<object> { rueckgabe };
            for (int i = 0; i < parameter.Length; i++)
            {
                if (parameter[i].IsOut)
                {
                    ausgaben.Add(argumente[i]);
                }
            }

            foreach (object o in ausgaben)
            {
                Spezifizieren(o);
            }

            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNs);
                writer.WriteStartElement("Body", SoapNs);
                xs[1].Serialize(writer, ausgaben.ToArray());
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return sb.ToString();
        }

        /// <summary>Request and answer serializers built from the client method's parameters.</summary>
        private XmlSerializer[] Serializer(MethodInfo client)
        {
            XmlSerializer[] xs;
            if (serializer.TryGetValue(client, out xs))
            {
                return xs;
            }
            List<XmlReflectionMember> rein = new List<XmlReflectionMember>();
            List<XmlReflectionMember> raus = new List<XmlReflectionMember>();
            raus.Add(new XmlReflectionMember { MemberName = client.Name + "Result", MemberType = client.ReturnType, XmlAttributes = new XmlAttributes(client.ReturnTypeCustomAttributes) });
            foreach (ParameterInfo p in client.GetParameters())
            {
                XmlReflectionMember member = new XmlReflectionMember
                {
                    MemberName = p.Name,
                    MemberType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType,
                    XmlAttributes = new XmlAttributes(p)
                };
                (p.IsOut ? raus : rein).Add(member);
            }
            XmlReflectionImporter importer = new XmlReflectionImporter();
            XmlMembersMapping anfrage = importer.ImportMembersMapping(client.Name, Ns, rein.ToArray(), true);
            XmlMembersMapping antwort = importer.ImportMembersMapping(client.Name + "Response", Ns, raus.ToArray(), true);
            xs = XmlSerializer.FromMappings(new XmlMapping[] { anfrage, antwort });
            serializer[client] = xs;
            return xs;
        }

        /// <summary>
        /// Sets every "...Specified" flag in the answer, so that each value the stand-in answers is
        /// sent.
        /// </summary>
        private static void Spezifizieren(object o)
        {
            if (o == null || o is string || o.GetType().IsValueType)
            {
                return;
            }
            Array array = o as Array;
            if (array != null)
            {
                foreach (object element in array)
                {
                    Spezifizieren(element);
                }
                return;
            }
            foreach (PropertyInfo p in o.GetType().GetProperties())
            {
                if (p.Name.EndsWith("Specified") && p.PropertyType == typeof(bool) && p.CanWrite)
                {
                    p.SetValue(o, true, null);
                }
                else if (p.CanRead && p.GetIndexParameters().Length == 0 && !p.PropertyType.IsValueType && p.PropertyType != typeof(string))
                {
                    Spezifizieren(p.GetValue(o, null));
                }
            }
        }

        private static string Fault(string text)
        {
            return "<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body><s:Fault><faultcode>s:Server</faultcode><faultstring>"
                + System.Security.SecurityElement.Escape(text) + "</faultstring></s:Fault></s:Body></s:Envelope>";
        }
    }
}
