// The example start of the hosted parts (stands in for the product's application shell): loads the
// part assemblies beside the exe into a root work item and runs one job named on the command line.
//   Torderel.Host.exe [--deny Component:Role:d1:d2...]... service <ServiceInterfaceOrClass> <Method> [args...] [-- <Method> [args...]]...
//   Torderel.Host.exe [--deny ...]... workitem <WorkItemId> [<datapath> <consult> <client> <wjBegin yyyyMMdd>] [-- <Method> [args...]]...
// A workitem job with "-- <Method> args" calls that method of the work item instead of Run() (further calls follow it); the
// argument "data:<ListType>" is the client's data-object list of that type, read through the data
// access service for the work item's Context and written back through it when the job ends.
// The logged-in user is a NUKO principal with every right except those "--deny" withdraws.
// "--" calls the next method on the previous result (after a void method: on the same object); a first
// method "new" makes an object of the type with the constructor of that many arguments. "-- %N <Method> args" calls
// the method on the result of the N-th call (after a void method: its object; a workitem start's %1: the work item),
// "-- service <Type> <Method> args" on another service or type as at the start. Arguments are converted to the
// parameter types:
// "%N" = the result of the N-th call; "null"; "service" = the host's service of an interface parameter; "@file" = the file's content (string, byte[], a Stream to read, other classes from XML);
// ">file" = a Stream written to the file; "hex:C1C2" = bytes; a Type by name; an Encoding by name; a DatabaseInfo from
// its data path; a Context from "datapath,consult,client,wjBegin[,mdtId]" (the first one is the main context); enums by
// name; a booking batch from its text form (TransferStapelConverter); a list from "a,b,c"; other classes from
// "Property=value;Property=value" (without a default constructor: through the constructor whose parameters they name).
// Results are printed with their public properties and fields.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;

namespace Torderel.Host
{
    public static class Program
    {
        /// <summary>The root work item of the running job.</summary>
        private static WorkItem root;

        /// <summary>The component id the parts pass with a data path.</summary>
        private const string IrwComponent = "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}";

        [STAThread]
        public static int Main(string[] args)
        {
            // The user the shell logged in: a NUKO principal that may do everything but what a leading
            // "--deny Component:Role:d1:d2..." or "Component#Role" withdraws (e.g. --deny IRW20000:0000:4711:2).
            var entries = new System.Collections.Generic.List<AuthorizationEntry>();
            while (args.Length >= 2 && args[0] == "--deny")
            {
                string[] right = args[1].Split(':', '#');
                entries.Add(new AuthorizationEntry(AuthorizationEntryType.Negative, right[0], right[1], right.Skip(2).ToArray()));
                args = args.Skip(2).ToArray();
            }
            System.Threading.Thread.CurrentPrincipal = new NukoPrincipal(new System.Security.Principal.GenericIdentity(Environment.UserName), AuthorizationState.Permitted, entries);
            if (args.Length < 2 || (args[0] != "service" && args[0] != "workitem"))
            {
                Console.Error.WriteLine("usage: Torderel.Host.exe [--deny Component:Role:d1:d2...]... service <ServiceInterfaceOrClass> <Method> [args...] [-- <Method> [args...]]...");
                Console.Error.WriteLine("       Torderel.Host.exe [--deny ...]... workitem <WorkItemId> [<datapath> <consult> <client> <wjBegin>] [-- <Method> [args...]]...");
                return 2;
            }
            callResults.Clear();
            try
            {
                LoadParts(Path.GetDirectoryName(typeof(Program).Assembly.Location));
                root = WorkItem.CreateRootWorkItem();
                return args[0] == "service" ? RunService(root, args) : RunWorkItem(root, args);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                return 1;
            }
        }

        /// <summary>Loads the part assemblies (Torderel.*.dll) of the folder.</summary>
        public static void LoadParts(string folder)
        {
            foreach (string file in Directory.GetFiles(folder, "Torderel.*.dll"))
            {
                if (!Path.GetFileName(file).StartsWith("Torderel.Tests", StringComparison.OrdinalIgnoreCase))
                {
                    Assembly.LoadFrom(file);
                }
            }
        }

        private static int RunService(WorkItem root, string[] args)
        {
            if (args.Length < 3)
            {
                throw new ArgumentException("service needs a type and a method.");
            }
            // A service start has no user to answer a message box: each message is printed and answered at once with
            // the box's default button (OK).
            var messageManager = root.Services.Get<Torderel.Framework.Messages.IMessageManager>() as Torderel.Framework.Messages.MessageManager;
            if (messageManager != null && messageManager.Answer == null)
            {
                messageManager.Answer = message =>
                {
                    Console.WriteLine("Meldung " + message.MessageId + (string.IsNullOrEmpty(message.Text) ? string.Empty : ": " + message.TextWithReplacedParameters));
                    return Torderel.Framework.Messages.MessageResult.OK;
                };
            }
            Type type = FindType(args[1]);
            object target = null;
            bool first = true;
            // "--" applies the next method to the result of the previous one.
            string[][] calls = Split(args.Skip(2).ToArray());
            // "service <Type> @file.xml -- <Method> ..." calls the methods on an object read from the file.
            if (calls.Length > 1 && calls[0].Length == 1 && calls[0][0].StartsWith("@", StringComparison.Ordinal))
            {
                target = Convert(calls[0][0], type);
                callResults.Add(target);
                first = false;
                calls = calls.Skip(1).ToArray();
            }
            RunCalls(type, target, first, calls);
            return 0;
        }

        /// <summary>Runs the calls of a chain; each call's result (after a void method: its object) is kept for "%N".</summary>
        private static void RunCalls(Type type, object target, bool first, System.Collections.Generic.IEnumerable<string[]> calls)
        {
            foreach (string[] each in calls)
            {
                string[] call = each;
                // "%N Method args": the method of the N-th call's result; "service <Type> Method args": of another
                // service or type, as at the start.
                if (call[0].StartsWith("%", StringComparison.Ordinal))
                {
                    target = Convert(call[0], typeof(object));
                    type = target.GetType();
                    first = false;
                    call = call.Skip(1).ToArray();
                }
                else if (call[0] == "service")
                {
                    type = FindType(call[1]);
                    target = null;
                    first = true;
                    call = call.Skip(2).ToArray();
                }
                if (first && call[0] == "new")
                {
                    // "new args...": an object of the type made with the constructor of that many arguments.
                    ConstructorInfo constructor = type.GetConstructors().Where(c => c.GetParameters().Length == call.Length - 1)
                        .OrderBy(c => Converts(c.GetParameters(), call.Skip(1).ToArray()) ? 0 : 1).FirstOrDefault();
                    if (constructor == null)
                    {
                        throw new MissingMethodException(type.FullName, ".ctor with " + (call.Length - 1) + " argument(s)");
                    }
                    target = constructor.Invoke(constructor.GetParameters().Select((p, i) => Convert(call[i + 1], p.ParameterType)).ToArray());
                    // An object that takes the work item providing its services (SddPlausiChecker) gets the
                    // root work item, as its callers hand in theirs (Items.Add).
                    if (type.GetProperties().Any(p => p.PropertyType == typeof(WorkItem) && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetValue(target) == null))
                    {
                        root.Items.Add(target);
                    }
                    callResults.Add(target);
                    first = false;
                    continue;
                }
                MethodInfo method = FindMethod(type, call[0], call.Length - 1, call.Skip(1).ToArray());
                if (!method.IsStatic && first)
                {
                    target = root.Services.Get(type) ?? (type.IsAbstract ? null : root.BuildNew(type));
                    if (target == null)
                    {
                        throw new ServiceMissingException(type);
                    }
                }
                object result = Invoke(method, method.IsStatic ? null : target, call.Skip(1).ToArray());
                // After a method without result, "--" calls the next method on the same object.
                if (method.ReturnType != typeof(void))
                {
                    target = result;
                    type = result == null ? method.ReturnType : result.GetType();
                }
                callResults.Add(target);
                first = false;
            }
        }

        private static string[][] Split(string[] args)
        {
            var calls = new System.Collections.Generic.List<string[]>();
            var current = new System.Collections.Generic.List<string>();
            foreach (string arg in args)
            {
                if (arg == "--")
                {
                    calls.Add(current.ToArray());
                    current.Clear();
                }
                else
                {
                    current.Add(arg);
                }
            }
            calls.Add(current.ToArray());
            return calls.ToArray();
        }

        private static MethodInfo FindMethod(Type type, string name, int argumentCount, string[] values = null)
        {
            MethodInfo[] candidates = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Concat(type.IsInterface ? type.GetInterfaces().SelectMany(i => i.GetMethods()) : new MethodInfo[0])
                .Where(m => m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Count(p => !p.IsOut) == argumentCount)
                .ToArray();
            // Of several overloads, the first whose parameters the arguments convert to; a "null" argument goes to a
            // class parameter before an interface one (TransferStapel before the older IBuchenContainer overloads).
            MethodInfo method = candidates.Where(m => values == null || candidates.Length == 1 || Converts(m.GetParameters().Where(p => !p.IsOut), values))
                .OrderBy(m => values == null ? 0 : m.GetParameters().Where(p => !p.IsOut).Where((p, i) => values[i] == "null" && p.ParameterType.IsInterface).Count())
                .FirstOrDefault()
                ?? candidates.FirstOrDefault();
            // Internal (assembly) methods of the parts' classes are reached when no public one fits.
            method = method ?? type.GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => m.IsAssembly && m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Count(p => !p.IsOut) == argumentCount)
                .FirstOrDefault();
            if (method == null)
            {
                throw new MissingMethodException(type.FullName, name + " with " + argumentCount + " argument(s)");
            }
            return method;
        }

        private static bool Converts(System.Collections.Generic.IEnumerable<ParameterInfo> parameters, string[] values)
        {
            try
            {
                int next = 0;
                foreach (ParameterInfo parameter in parameters)
                {
                    Type type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
                    string value = values[next++];
                    if (value.StartsWith("@", StringComparison.Ordinal) && (type.IsInterface || type.IsAbstract) && type != typeof(Stream))
                    {
                        return false;
                    }
                    // Probe without side effects: files named by "@"/">" and "data:" lists are not opened here.
                    if (!value.StartsWith("@", StringComparison.Ordinal) && !value.StartsWith(">", StringComparison.Ordinal) && !value.StartsWith("data:", StringComparison.Ordinal))
                    {
                        Convert(value, type);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Calls the method with the converted arguments; prints its result and out/ref values.</summary>
        private static object Invoke(MethodInfo method, object target, string[] values)
        {
            ParameterInfo[] parameters = method.GetParameters();
            var arguments = new object[parameters.Length];
            int next = 0;
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!parameters[i].IsOut)
                {
                    Type type = parameters[i].ParameterType;
                    arguments[i] = Convert(values[next++], type.IsByRef ? type.GetElementType() : type);
                }
            }
            object result;
            try
            {
                result = method.Invoke(target, arguments);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            finally
            {
                foreach (Stream stream in arguments.OfType<Stream>())
                {
                    stream.Dispose();
                }
            }
            if (method.ReturnType != typeof(void))
            {
                Print(method.Name, result, 0);
            }
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].ParameterType.IsByRef)
                {
                    Print(parameters[i].Name, arguments[i], 0);
                }
            }
            return result;
        }

        private static int RunWorkItem(WorkItem root, string[] args)
        {
            var manager = root.Services.Get<IWorkItemManager>(true);
            WorkItem workItem = manager.GetWorkItem(root, args[1]);
            var workItemBase = workItem as WorkItemBase;
            string[][] parts = Split(args.Skip(2).ToArray());
            string[] contextArgs = parts[0];
            if (workItemBase != null && contextArgs.Length >= 4)
            {
                workItemBase.Context = (Context)Convert(string.Join(",", contextArgs), typeof(Context));
                // The client the job is started for is the application's open client (main context).
                root.Services.Get<Torderel.Irw.Kernel.IMainContextManager>(true).MainContext = workItemBase.Context;
            }
            if (workItemBase != null && string.IsNullOrEmpty(workItemBase.DefaultWorkspaceKey))
            {
                // A page work item (SD1 bank list) is shown in the workspace its editor hands it: here a window.
                workItemBase.DefaultWorkspaceKey = workItemBase.WorkspaceManager.AddNewWorkspace(Guid.NewGuid().ToString(), typeof(ISdiWorkspace), workItemBase).Key;
            }
            dataRoot = root;
            dataContext = workItemBase == null ? null : workItemBase.Context;
            // Only this job's lists go back into the client (a former job in the same process handed in its own).
            dataLists.Clear();
            if (parts.Length > 1)
            {
                // "-- Method args": the method of the work item (the overload whose "data:" types match).
                string[] call = parts[1];
                MethodInfo method = workItem.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                    .Where(m => m.Name == call[0] && m.GetParameters().Length == call.Length - 1)
                    .OrderByDescending(m => m.GetParameters().Select((p, i) => DataTypeName(call[i + 1]) == p.ParameterType.Name).Count(match => match))
                    .First();
                Invoke(method, workItem, call.Skip(1).ToArray());
            }
            else
            {
                workItem.Run();
            }
            // Further "-- Method args" go on as a service start's do, "%1" being the work item.
            callResults.Add(workItem);
            RunCalls(workItem.GetType(), workItem, false, parts.Skip(2));
            // Non-modal windows stay open in a message loop until the last one closes.
            if (WindowWorkspace.OpenWindows.Count > 0)
            {
                var loop = new ApplicationContext();
                var timer = new Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    if (WindowWorkspace.OpenWindows.Count == 0)
                    {
                        timer.Stop();
                        // Mono posts the loop's quit message to the main form's window, else to a hidden window of
                        // the thread that first used WinForms: a hidden main form whose window is made here lets it
                        // reach this thread's loop (which need not be that first thread, e.g. under a test runner).
                        loop.MainForm = new Form();
                        loop.MainForm.Handle.ToString();
                        loop.ExitThread();
                    }
                };
                timer.Start();
                Application.Run(loop);
                if (loop.MainForm != null)
                {
                    loop.MainForm.Dispose();
                }
            }
            // An SDD editor page leaves its edits in the editor's data set (ISddDataManager): as the plug-in
            // adapter does on OK, the editor saves what the page changed (a page ended with Cancel changed nothing).
            Type editorDataType = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("Torderel.Irw.BusinessComponents.Sdd.Common.Interface.ISddDataManager")).FirstOrDefault(t => t != null);
            object editorData = editorDataType == null ? null : workItem.Services.Get(editorDataType);
            if (editorData != null && (bool)editorDataType.GetMethod("IsDirty").Invoke(editorData, null))
            {
                editorDataType.GetProperty("ShouldSave").SetValue(editorData, true);
                editorDataType.GetMethod("Save", Type.EmptyTypes).Invoke(editorData, null);
            }
            // The client data handed to the work item goes back into the client.
            foreach (object list in dataLists)
            {
                root.Services.Get<Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService>(true).Write(dataContext, list);
            }
            Console.WriteLine("workitem " + args[1] + ": " + workItem.Status);
            return 0;
        }

        private static WorkItem dataRoot;
        /// <summary>The result of each call of the chain, for "%N" (N from 1).</summary>
        private static readonly System.Collections.Generic.List<object> callResults = new System.Collections.Generic.List<object>();
        private static Context dataContext;
        private static readonly System.Collections.Generic.List<object> dataLists = new System.Collections.Generic.List<object>();

        private static string DataTypeName(string value)
        {
            return value.StartsWith("data:", StringComparison.Ordinal) ? value.Substring(5) : null;
        }

        /// <summary>"Type.Member": the constant or enum member of the loaded type; anything else the text itself.</summary>
        private static object NamedValue(string text)
        {
            int dot = text.LastIndexOf('.');
            if (dot > 0)
            {
                Type type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(AssemblyTypes.Get)
                    .FirstOrDefault(t => t.FullName == text.Substring(0, dot) || t.Name == text.Substring(0, dot));
                if (type != null && type.IsEnum)
                {
                    return Enum.Parse(type, text.Substring(dot + 1));
                }
                FieldInfo field = type == null ? null : type.GetField(text.Substring(dot + 1), BindingFlags.Public | BindingFlags.Static);
                if (field != null)
                {
                    return field.GetValue(null);
                }
            }
            return text;
        }

        /// <summary>The loaded type with the full or short name.</summary>
        private static Type FindType(string name)
        {
            Type[] types = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(AssemblyTypes.Get)
                .Where(t => t.FullName == name || t.Name == name)
                .ToArray();
            if (types.Length == 0)
            {
                throw new TypeLoadException("No loaded type is named " + name + ".");
            }
            if (types.Length > 1 && types.Any(t => t.FullName != name))
            {
                Type registered = types.FirstOrDefault(t => ServiceCatalog.Find(t) != null);
                if (registered != null)
                {
                    return registered;
                }
            }
            return types[0];
        }

        /// <summary>The XML serializer of a type; it also reads the text of a SecureString element (a
        /// BestandsdiensteParams' BackupPassword), which the serializer itself passes by.</summary>
        private static System.Xml.Serialization.XmlSerializer Serializer(Type type)
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(type);
            serializer.UnknownNode += (sender, e) =>
            {
                var secure = e.ObjectBeingDeserialized as System.Security.SecureString;
                if (secure != null && e.NodeType == System.Xml.XmlNodeType.Text)
                {
                    foreach (char c in e.Text)
                    {
                        secure.AppendChar(c);
                    }
                }
            };
            return serializer;
        }

        /// <summary>Converts a command-line argument to the parameter's type.</summary>
        public static object Convert(string value, Type type)
        {
            if (value == "null")
            {
                return null;
            }
            int call;
            if (value.StartsWith("%", StringComparison.Ordinal) && int.TryParse(value.Substring(1), out call))
            {
                // "%N": the result of the N-th call (an argument of another type is not it).
                object result = callResults[call - 1];
                if (result != null && !type.IsInstanceOfType(result))
                {
                    throw new InvalidCastException(value + " is a " + result.GetType().Name + ", not a " + type.Name + ".");
                }
                return result;
            }
            if (value == "service" && type.IsInterface && root != null)
            {
                return root.Services.Get(type, true);
            }
            if (value.StartsWith(">", StringComparison.Ordinal) && typeof(Stream).IsAssignableFrom(type))
            {
                return File.Create(value.Substring(1));
            }
            if (value.StartsWith("hex:", StringComparison.Ordinal) && type == typeof(byte[]))
            {
                string hex = value.Substring(4);
                return Enumerable.Range(0, hex.Length / 2).Select(i => System.Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
            }
            if (type == typeof(Type))
            {
                return FindType(value);
            }
            if (value.StartsWith("data:", StringComparison.Ordinal) && dataRoot != null)
            {
                // The client's list of the parameter's type, through the data access service.
                var access = dataRoot.Services.Get<Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService>(true);
                object list = typeof(Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService).GetMethods().First(m => m.Name == "ReadAll" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(Context))
                    .MakeGenericMethod(type).Invoke(access, new object[] { dataContext });
                dataLists.Add(list);
                return list;
            }
            if (value.StartsWith("@", StringComparison.Ordinal))
            {
                string file = value.Substring(1);
                if (type.IsClass && type != typeof(string) && type != typeof(object) && type != typeof(byte[]) && !typeof(Stream).IsAssignableFrom(type))
                {
                    // A class from its XML file; a [ConfigurationSerializable(typeof(X))] class is made
                    // from the X its file holds, as the framework's configuration model hands it over.
                    var configuration = (Torderel.Framework.ConfigurationModel.ConfigurationSerializableAttribute)Attribute.GetCustomAttribute(
                        type, typeof(Torderel.Framework.ConfigurationModel.ConfigurationSerializableAttribute));
                    using (var reader = File.OpenRead(file))
                    {
                        return configuration == null
                            ? Serializer(type).Deserialize(reader)
                            : Activator.CreateInstance(type, new System.Xml.Serialization.XmlSerializer(configuration.SerializedType).Deserialize(reader));
                    }
                }
                if (type == typeof(byte[]))
                {
                    return File.ReadAllBytes(file);
                }
                if (typeof(Stream).IsAssignableFrom(type))
                {
                    return File.OpenRead(file);
                }
                value = File.ReadAllText(file);
            }
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying == typeof(string) || underlying == typeof(object))
            {
                return value;
            }
            if (underlying == typeof(byte[]))
            {
                return Encoding.UTF8.GetBytes(value);
            }
            if (underlying == typeof(Encoding))
            {
                return Encoding.GetEncoding(value);
            }
            if (underlying == typeof(DatabaseInfo))
            {
                return new DatabaseInfo(value, IrwComponent);
            }
            if (underlying == typeof(Context))
            {
                // Positional parts first; then "Property=value" parts set further properties of the Context (or of
                // its DatabaseInfo), e.g. "/data,1001,200,20230101,5,LaengeSachKtoNr=4,DatabaseName=X.MDF".
                string[] parts = value.Split(',').Where(p => !p.Contains("=")).ToArray();
                var context = new Context(new DatabaseInfo(parts[0], IrwComponent), 0, int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
                if (parts.Length > 4)
                {
                    context.MdtId = int.Parse(parts[4]);
                }
                // The client the job is started for is the application's open client (main context).
                var mainContext = root == null ? null : root.Services.Get<Torderel.Irw.Kernel.IMainContextManager>();
                if (mainContext != null && mainContext.MainContext == null)
                {
                    mainContext.MainContext = context;
                }
                foreach (string assignment in value.Split(',').Where(p => p.Contains("=")))
                {
                    string name = assignment.Substring(0, assignment.IndexOf('='));
                    PropertyInfo property = typeof(Context).GetProperty(name);
                    object owner = context;
                    if (property == null || !property.CanWrite)
                    {
                        property = typeof(DatabaseInfo).GetProperty(name);
                        owner = context.DatabaseInfo;
                    }
                    if (property == null)
                    {
                        throw new ArgumentException("Context has no property " + name + ".");
                    }
                    property.SetValue(owner, Convert(assignment.Substring(name.Length + 1), property.PropertyType), null);
                }
                return context;
            }
            if (underlying.IsEnum)
            {
                return Enum.Parse(underlying, value, true);
            }
            if (underlying == typeof(Torderel.Framework.Validation.IValidationResultCollection))
            {
                // Validation results "MessageId:Key=Value,Key=Value|MessageId..."; a key or value written
                // "Type.Member" is that type's constant or enum member (e.g. ValidationResultConstants.Severity=
                // BuchenSeverity.FachFehler), other values stay text.
                var results = new Torderel.Framework.Validation.ValidationResultCollection();
                foreach (string entry in value.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int colon = entry.IndexOf(':');
                    var result = results.CreateNewValidationResult(colon < 0 ? entry : entry.Substring(0, colon));
                    if (colon >= 0)
                    {
                        foreach (string pair in entry.Substring(colon + 1).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            int equals = pair.IndexOf('=');
                            result.AdditionalValues[System.Convert.ToString(NamedValue(pair.Substring(0, equals)), CultureInfo.InvariantCulture)] = NamedValue(pair.Substring(equals + 1));
                        }
                    }
                    results.Add(result);
                }
                return results;
            }
            TypeConverter converter = underlying == typeof(Torderel.Irw.BusinessComponents.Buchen.Common.Interface.TransferStapel)
                ? new TransferStapelConverter() : TypeDescriptor.GetConverter(underlying);
            if (converter.CanConvertFrom(typeof(string)) && !(underlying.IsClass && value.Contains("=")))
            {
                return converter.ConvertFromInvariantString(value);
            }
            // A list from "a,b,c".
            Type listItem = underlying.IsGenericType && underlying.GetGenericArguments().Length == 1 && underlying.IsAssignableFrom(typeof(System.Collections.Generic.List<>).MakeGenericType(underlying.GetGenericArguments()[0]))
                ? underlying.GetGenericArguments()[0] : null;
            if (listItem != null && !value.Contains("="))
            {
                var values = (IList)Activator.CreateInstance(typeof(System.Collections.Generic.List<>).MakeGenericType(listItem));
                foreach (string entry in value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    values.Add(Convert(entry, listItem));
                }
                return values;
            }
            // A class from "Property=value;Property=value"; a class without a default constructor is made with the
            // constructor whose parameters the assignments name (StapelidentifikatorParams(stapelidentifikator)); a data
            // object's interface (IBubiLernBankWithPos) with the data layer's class for it.
            string[] assignments = value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Func<string, string> valueOf = name => assignments.Where(a => a.Substring(0, a.IndexOf('=')).Trim().Equals(name, StringComparison.OrdinalIgnoreCase))
                .Select(a => a.Substring(a.IndexOf('=') + 1)).FirstOrDefault();
            ConstructorInfo made = underlying.GetConstructor(Type.EmptyTypes) == null
                ? underlying.GetConstructors().Where(c => c.GetParameters().All(p => valueOf(p.Name) != null)).OrderByDescending(c => c.GetParameters().Length).FirstOrDefault()
                : null;
            object item = made == null
                ? Activator.CreateInstance(underlying.IsInterface ? Torderel.Irw.SystemComponents.Data.DataObjectTypes.ClassOf(underlying) : underlying)
                : made.Invoke(made.GetParameters().Select(p => Convert(valueOf(p.Name), p.ParameterType)).ToArray());
            // A work item made for the job (BubiConnector's "Context=...") is one of the host's: it finds the host's services.
            if (item is WorkItem && root != null)
            {
                root.WorkItems.Add((WorkItem)item);
            }
            foreach (string assignment in assignments)
            {
                int equals = assignment.IndexOf('=');
                PropertyInfo property = underlying.GetProperty(assignment.Substring(0, equals).Trim());
                if (property == null)
                {
                    throw new ArgumentException(underlying.Name + " has no property " + assignment.Substring(0, equals) + ".");
                }
                property.SetValue(item, Convert(assignment.Substring(equals + 1), property.PropertyType), null);
            }
            return item;
        }

        /// <summary>Prints a result: plain values as text, lists item by item, objects by their properties.</summary>
        public static void Print(string name, object value, int depth)
        {
            string indent = new string(' ', depth * 2);
            if (value == null || value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime || value is Enum || depth > 6)
            {
                Console.WriteLine(indent + name + ": " + (value == null ? "null" : System.Convert.ToString(value, CultureInfo.InvariantCulture)));
                return;
            }
            var bytes = value as byte[];
            if (bytes != null)
            {
                Console.WriteLine(indent + name + ": " + bytes.Length + " bytes " + BitConverter.ToString(bytes.Take(64).ToArray()) + (bytes.Length > 64 ? "..." : string.Empty));
                return;
            }
            var list = value as IEnumerable;
            if (list != null)
            {
                Console.WriteLine(indent + name + ":");
                int index = 0;
                foreach (object item in list)
                {
                    Print("[" + index++ + "]", item, depth + 1);
                }
                return;
            }
            PropertyInfo[] properties = value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.GetGetMethod() != null && !(value is SmartDataObject && p.DeclaringType == typeof(Torderel.Framework.Data.Daly.DataObjects.DataObject))).ToArray();
            Console.WriteLine(indent + name + ": " + value.GetType().Name);
            foreach (PropertyInfo property in properties)
            {
                object propertyValue;
                try
                {
                    propertyValue = property.GetValue(value, null);
                }
                catch (TargetInvocationException ex)
                {
                    propertyValue = ex.InnerException.Message;
                }
                Print(property.Name, propertyValue, depth + 1);
            }
            // Public fields too (the vouchers of a booking batch, TransferStapel.belege).
            foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Print(field.Name, field.GetValue(value), depth + 1);
            }
        }
    }
}
