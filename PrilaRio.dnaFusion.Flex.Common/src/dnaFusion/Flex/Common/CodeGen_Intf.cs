/*
 * Builds a CodeDom compile unit holding XML-RPC client code for the CookComputing.XmlRpc library,
 * generated from an RODL library description. GenerateCompileUnit does all the work in one pass
 * and adds types to a single namespace in a fixed order: enums, the optional XmlRpcProxy factory,
 * the optional ComplexType base class, one class per struct, then per service a synchronous proxy
 * interface, a client class and an asynchronous proxy interface. AddVersionInfo,
 * GenerateComplexType and GenerateXmlRpcProxy each build one piece and return it or add it to a
 * declaration passed in. Entity filtering, ancestor lookup and type resolution come from inherited
 * helpers. Services and both proxy interfaces are left out entirely when the provider is a
 * JScriptCodeProvider.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace PrilaRio.dnaFusion.Flex.Common
{
    public class CodeGen_Intf: CodeGen {

		/// <summary>
		/// includeXmlProxy adds the XmlRpcProxy factory and both proxy interfaces per service.
		/// includeComplexType adds the ComplexType base class. includeCancelToken adds a
		/// CancellationToken parameter to the Begin methods of the client classes.
		/// </summary>
		public override System.CodeDom.CodeCompileUnit GenerateCompileUnit(System.CodeDom.Compiler.CodeDomProvider aProvider, RemObjects.SDK.Rodl.RodlLibrary aRodl, string aNamespace, bool includeComplexType, bool includeXmlProxy, bool includeCancelToken, bool includePrivate)
		{
			System.CodeDom.CodeCompileUnit result = new System.CodeDom.CodeCompileUnit();

			// A null or empty namespace argument falls back to the RODL library's own namespace.
			// Passing "" therefore keeps the RODL default.
			if (string.IsNullOrEmpty(aNamespace))
				aNamespace = aRodl.Namespace;

			System.CodeDom.CodeNamespace ns = new System.CodeDom.CodeNamespace(aNamespace);

			ns.Imports.Add(new System.CodeDom.CodeNamespaceImport("System"));
			// The generated attributes (XmlRpcMethod, XmlRpcMissingMapping, XmlRpcBegin and
			// others) are written by short name, so they depend on this import being present.
			ns.Imports.Add(new System.CodeDom.CodeNamespaceImport("CookComputing.XmlRpc"));
			result.Namespaces.Add(ns);

			AddUsedNamespaces(ns, aRodl);

			Dictionary<string, string> fAttributes = new Dictionary<string, string>();
			foreach (string a in aRodl.CustomAttributes.Keys)
				fAttributes.Add(a, aRodl.CustomAttributes[a]);

			System.CodeDom.CodeTypeDeclaration enumType;
			System.CodeDom.CodeConditionStatement ifnil;
			String customName;
			System.CodeDom.CodeExpression prim;
			foreach (RemObjects.SDK.Rodl.RodlEnum a in aRodl.Enums)
			{
				if (EntityNeedsCodegen(a))
				{
					// Each enum gets an explicit Int32 base. Each value becomes a constant
					// numbered by its position in the RODL list: values A, B, C come out as A = 0,
					// B = 1, C = 2.
					enumType = new System.CodeDom.CodeTypeDeclaration(a.Name) { IsEnum = true };
					enumType.BaseTypes.Add(typeof(System.Int32));

					if (!StringExtension.IsEmpty(a.Documentation))
					{
						// RODL documentation becomes an XML doc summary spread over three
						// doc-comment lines. The same pattern recurs for every generated type,
						// member and method below, and it is skipped when the text is empty.
						enumType.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
						enumType.Comments.Add(new System.CodeDom.CodeCommentStatement(a.Documentation, true));
						enumType.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
					}

					if (!(aProvider is Microsoft.JScript.JScriptCodeProvider))
						enumType.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());
					for (int i = 0; i < a.Count; ++i)
					{
						RemObjects.SDK.Rodl.RodlEnumValue an = a[i];

						System.CodeDom.CodeMemberField fl = new System.CodeDom.CodeMemberField()
						{
							Name = an.Name,
							InitExpression = new System.CodeDom.CodePrimitiveExpression(i),
							Attributes = System.CodeDom.MemberAttributes.Const
						};

						if (!StringExtension.IsEmpty(an.Documentation))
						{
							fl.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
							fl.Comments.Add(new System.CodeDom.CodeCommentStatement(an.Documentation, true));
							fl.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
						}

						// When a value carries a non-empty SOAPName custom attribute, the constant
						// is tagged with RODLOriginalSOAPNameAttribute holding that exact string.
						customName = an.CustomAttributes["SOAPName"];
						if (!string.IsNullOrEmpty(customName))
						{
							prim = new System.CodeDom.CodeExpression();
							prim.UserData.Add("aName", customName);

							fl.CustomAttributes.Add(new System.CodeDom.CodeAttributeDeclaration("RemObjects.SDK.RODLOriginalSOAPNameAttribute",
								new System.CodeDom.CodeAttributeArgument(new System.CodeDom.CodePrimitiveExpression(customName))
							));
						}

						enumType.Members.Add(fl);
					}

					ns.Types.Add(enumType);
				}
			}

			if (includeXmlProxy)
				ns.Types.Add(GenerateXmlRpcProxy());

			// Struct classes still name their ancestor as a base type by string. When this flag is
			// false, a ComplexType class must come from somewhere other than this unit.
			if (includeComplexType)
				ns.Types.Add(GenerateComplexType(aProvider));

			System.CodeDom.CodeAttributeDeclaration missingMap;				
			
			// One Serializable attribute declaration is reused for every struct class instead of
			// being rebuilt per struct.
			System.CodeDom.CodeAttributeDeclaration sclassAttribute1 = new System.CodeDom.CodeAttributeDeclaration(
				new System.CodeDom.CodeTypeReference(typeof(System.SerializableAttribute)));


			System.CodeDom.CodeTypeDeclaration structType;


			foreach (RemObjects.SDK.Rodl.RodlStruct a in aRodl.Structs)
			{
				if (EntityNeedsCodegen(a))
				{
					// Structs become partial classes, not value types.
					structType = new System.CodeDom.CodeTypeDeclaration(a.Name) { IsClass = true, IsPartial = true };

					// A fresh XmlRpcMissingMapping(MappingAction.Ignore) attribute is built per
					// struct. The missingMap variable is reassigned later for property attributes,
					// so it must not be shared across types.
					missingMap = new System.CodeDom.CodeAttributeDeclaration("XmlRpcMissingMapping");
					missingMap.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
						new System.CodeDom.CodeFieldReferenceExpression(
							new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.MappingAction)), "Ignore")));

					// FindAncestor returns the base type name, and "ComplexType" is the default
					// handed to it. The exact comparison with that string below decides how
					// AddVersionInfo declares its constants.
					string ancestor = FindAncestor(aNamespace, a, "ComplexType", "", "");

					structType.CustomAttributes.Add(missingMap);
					structType.CustomAttributes.Add(sclassAttribute1);

					structType.BaseTypes.Add(ancestor);
					structType.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());

					if (!StringExtension.IsEmpty(a.Documentation))
					{
						structType.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
						structType.Comments.Add(new System.CodeDom.CodeCommentStatement(a.Documentation, true));
						structType.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
					}

					// isBase is true only when the ancestor is exactly "ComplexType". Any other
					// ancestor makes AddVersionInfo declare its constants with the new modifier.
					AddVersionInfo(a, structType, ancestor == "ComplexType");

					System.CodeDom.CodeTypeReference dt;
					System.CodeDom.CodeMemberField valueBacker;
					foreach (RemObjects.SDK.Rodl.RodlField af in a)
					{
						// Each RODL field yields a backing field plus a public property. The type
						// is resolved separately for each, so they hold distinct CodeTypeReference
						// objects.
						dt = ResolveDataTypeToTypeRef(aRodl, af.DataType);
						// The backing field keeps CodeDom's default member attributes, which make
						// it private. A field named Total is stored in __Total.
						valueBacker = new System.CodeDom.CodeMemberField
						{
							Name = "__" + af.Name,
							Type = dt
						};

						structType.Members.Add(valueBacker);

						// A Default custom attribute gives the backing field an initializer. This
						// happens only for the data types listed in the switch.
						if (af.CustomAttributes.ContainsKey("Default"))
						{
							object Default;
							// The match ignores case, because the data type is upper-cased
							// invariantly. A field of type "Integer" with Default "42" gets
							// __Field = 42, and a Boolean with Default "true" gets = true. Any
							// other type, such as Double, falls to the default case.
							switch (af.DataType.ToUpperInvariant())
							{
								case "INTEGER":
								case "INT64":
								Default = System.Convert.ToInt32(af.CustomAttributes["Default"]);
									break;
								case "STRING":
								case "WIDESTRING":
								case "UTF8STRING":
								Default = af.CustomAttributes["Default"];
									break;
								case "BOOLEAN":
								Default = System.Convert.ToBoolean(af.CustomAttributes["Default"]);
									break;
								default:
								Default = null;
									break;
							}

							// A null Default leaves the field without an initializer, so it keeps
							// the language default value.
							if (Default != null)
								valueBacker.InitExpression = new System.CodeDom.CodePrimitiveExpression(Default);
						}

						System.CodeDom.CodeMemberProperty prop = new System.CodeDom.CodeMemberProperty
						{
							Name = af.Name,
							Attributes = System.CodeDom.MemberAttributes.Public,
							Type = ResolveDataTypeToTypeRef(aRodl, af.DataType),
							HasGet = true,
							HasSet = true
						};

						if (!StringExtension.IsEmpty(af.Documentation))
						{
							prop.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
							prop.Comments.Add(new System.CodeDom.CodeCommentStatement(af.Documentation, true));
							prop.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
						}

						// Binary fields, and any type whose lowercase name is not a key of fTypes,
						// get an extra XML-RPC mapping attribute. The attribute depends on whether
						// the type is an RODL enum.
						if (af.DataType.ToLower()  == "binary" || !fTypes.ContainsKey(af.DataType.ToLower()))
						{

							// Non-enum types here, such as structs, arrays and binary, get
							// XmlRpcNullMapping(NullMappingAction.Nil). RODL enums get
							// XmlRpcEnumMapping(EnumMapping.String) instead, so they are mapped as
							// strings.
							RemObjects.SDK.Rodl.RodlEntity en = aRodl.Enums.FindEntity(af.DataType);
							if (en == null)
							{
								missingMap = new System.CodeDom.CodeAttributeDeclaration("XmlRpcNullMapping");
								missingMap.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
									new System.CodeDom.CodeFieldReferenceExpression(
										new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.NullMappingAction)), "Nil")));

								prop.CustomAttributes.Add(missingMap);
							}
							else
							{
								missingMap = new System.CodeDom.CodeAttributeDeclaration("XmlRpcEnumMapping");
								missingMap.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
									new System.CodeDom.CodeFieldReferenceExpression(
										new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.EnumMapping)), "String")));

								prop.CustomAttributes.Add(missingMap);
							}

						}

						// The getter returns the backing field directly.
						prop.GetStatements.Add(
						new System.CodeDom.CodeMethodReturnStatement(
							new System.CodeDom.CodeVariableReferenceExpression(valueBacker.Name)));

						// The setter writes and notifies only when this.__X != value. Assigning
						// the same value twice therefore raises PropertyChanged once.
						ifnil = new System.CodeDom.CodeConditionStatement()
						{
							Condition = new System.CodeDom.CodeBinaryOperatorExpression()
							{
								Operator = System.CodeDom.CodeBinaryOperatorType.IdentityInequality,
								Left = new System.CodeDom.CodeFieldReferenceExpression
								{
									FieldName = valueBacker.Name,
									TargetObject = new System.CodeDom.CodeThisReferenceExpression()
								},
								Right = new System.CodeDom.CodeVariableReferenceExpression
								{
									VariableName = "value"
								}
							}
						};

						// The field is assigned before TriggerPropertyChanged runs. Handlers that
						// read the property in response then see the new value.
						ifnil.TrueStatements.Add(new System.CodeDom.CodeAssignStatement(new System.CodeDom.CodeVariableReferenceExpression(valueBacker.Name), new System.CodeDom.CodePropertySetValueReferenceExpression()));

						// TriggerPropertyChanged is called by name with the RODL field name, for
						// example "Total". It must be declared on the ancestor;
						// GenerateComplexType emits it.
						ifnil.TrueStatements.Add(new System.CodeDom.CodeMethodInvokeExpression(
							new System.CodeDom.CodeThisReferenceExpression(), "TriggerPropertyChanged",
							new System.CodeDom.CodePrimitiveExpression(af.Name)));

						prop.SetStatements.Add(ifnil);

						structType.Members.Add(prop);
					}


					AddMethodsForCustomAttibutesHandling(a.CustomAttributes, structType);


					ns.Types.Add(structType);
				}
			}

			// The synchronous proxy interfaces exist only with includeXmlProxy and a non-JScript
			// provider.
			if (includeXmlProxy && !(aProvider is Microsoft.JScript.JScriptCodeProvider))
			{
				System.CodeDom.CodeTypeDeclaration tdef;
				System.CodeDom.CodeMemberMethod mdef;
				System.CodeDom.CodeAttributeDeclaration attrbDef;
				System.CodeDom.CodeParameterDeclarationExpression param;
				bool needsEnumMapping;

				foreach (RemObjects.SDK.Rodl.RodlService si in aRodl.Services)
				{
					if (EntityNeedsCodegen(si))
					{
						// The interface name is "I" plus the service name, so OrderService yields
						// IOrderService.
						tdef = new System.CodeDom.CodeTypeDeclaration("I" + si.Name) { IsInterface = true };
						// The "I" prefix is passed to FindAncestor together with the default
						// IXmlRpcProxy base, which fits the "I" naming of these interfaces.
						tdef.BaseTypes.Add(FindAncestor(aNamespace, si, "CookComputing.XmlRpc.IXmlRpcProxy", "I", ""));

						tdef.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());

						if (!StringExtension.IsEmpty(si.Documentation))
						{
							tdef.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
							tdef.Comments.Add(new System.CodeDom.CodeCommentStatement(si.Documentation, true));
							tdef.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
						}

						foreach (RemObjects.SDK.Rodl.RodlOperation soi in si.DefaultInterface)
						{

							mdef = new System.CodeDom.CodeMemberMethod() { Name = soi.Name };
							// The XML-RPC method name is "Service.Operation". Service OrderService
							// with operation Get is called as "OrderService.Get".
							attrbDef = new System.CodeDom.CodeAttributeDeclaration("XmlRpcMethod");
							attrbDef.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
								new System.CodeDom.CodePrimitiveExpression(si.Name + "." + soi.Name)));
							mdef.CustomAttributes.Add(attrbDef);

							if (!StringExtension.IsEmpty(soi.Documentation))
							{
								mdef.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
								mdef.Comments.Add(new System.CodeDom.CodeCommentStatement(soi.Documentation, true));
								mdef.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
							}

							tdef.Members.Add(mdef);

							// The flag is reset per operation, so each method gets at most one
							// XmlRpcEnumMapping attribute even if several parameters are enums.
							needsEnumMapping = false;

							foreach (RemObjects.SDK.Rodl.RodlParameter p in soi.Items)
							{
								System.CodeDom.CodeTypeReference pt = ResolveDataTypeToTypeRef(aRodl, p.DataType);

								param = new System.CodeDom.CodeParameterDeclarationExpression(pt, p.Name);

								// A parameter named "Result" with documentation becomes a returns
								// tag. Every other parameter becomes a param tag, even when its
								// documentation is empty.
								if (p.Name == "Result" && !StringExtension.IsEmpty(p.Documentation))
									mdef.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<returns>{0}</returns>", p.Documentation), true));
								else
									mdef.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<param name=\"{0}\">{1}</param>", p.Name, p.Documentation), true));

								// RODL In, InOut and Out parameters map to C# by-value, ref and
								// out parameters. A Return parameter adds no parameter and only
								// sets the return type.
								switch (p.ParamFlag)
								{
									case RemObjects.SDK.Rodl.ParamFlags.In:
										{
											param.Direction = System.CodeDom.FieldDirection.In;
											mdef.Parameters.Add(param);
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.InOut:
										{
											param.Direction = System.CodeDom.FieldDirection.Ref;
											mdef.Parameters.Add(param);
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.Out:
										{
											param.Direction = System.CodeDom.FieldDirection.Out;
											mdef.Parameters.Add(param);
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.Return:
										{
											// Without a Return parameter, the method keeps
											// CodeDom's default return type, void.
											mdef.ReturnType = pt;
											break;
										}
								}

								// The attribute is added when the first enum-typed parameter is
								// seen, including the Return parameter.
								if (!needsEnumMapping && aRodl.Enums.FindEntity(p.DataType) != null)
								{
									needsEnumMapping = true;

									System.CodeDom.CodeAttributeDeclaration enumMap = new System.CodeDom.CodeAttributeDeclaration("XmlRpcEnumMapping");
									enumMap.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
										new System.CodeDom.CodeFieldReferenceExpression(
										new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.EnumMapping)), "String")));

									mdef.CustomAttributes.Add(enumMap);
								}
							}
						}
						ns.Types.Add(tdef);
					}
				}
			}

			// Client classes are generated whether or not includeXmlProxy is set, but never for
			// the JScript provider.
			if (!(aProvider is Microsoft.JScript.JScriptCodeProvider))
			{
				System.CodeDom.CodeTypeDeclaration service;

				System.CodeDom.CodeMethodInvokeExpression methodcallX;
				System.CodeDom.CodeMethodInvokeExpression methodcall;
				System.CodeDom.CodeMethodInvokeExpression methodcall_end;
				System.CodeDom.CodeArrayCreateExpression ca;
				string clDef;
				System.CodeDom.CodeMemberMethod methodEnd;
				System.CodeDom.CodeMemberMethod methodBegin;
				System.CodeDom.CodeMemberMethod methodEndInvoke;

				foreach (RemObjects.SDK.Rodl.RodlService s in aRodl.Services)
				{
					if (EntityNeedsCodegen(s))
					{
						// The default ancestor is XmlRpcClientProtocol. The same string is
						// compared below to decide how AddVersionInfo declares its constants.
						clDef = FindAncestor(aNamespace, s, "CookComputing.XmlRpc.XmlRpcClientProtocol", "", "");

						service = new System.CodeDom.CodeTypeDeclaration(s.Name)
						{
							Attributes = System.CodeDom.MemberAttributes.Public,
							IsPartial = true
						};

						service.BaseTypes.Add(clDef);

						service.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());

						if (!StringExtension.IsEmpty(s.Documentation))
						{
							service.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
							service.Comments.Add(new System.CodeDom.CodeCommentStatement(s.Documentation, true));
							service.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
						}

						AddVersionInfo(s, service, clDef == "CookComputing.XmlRpc.XmlRpcClientProtocol");

						foreach (RemObjects.SDK.Rodl.RodlOperation soi in s.DefaultInterface)
						{

							// methodcallX becomes this.Invoke(this, "Op", args...). Its Method is
							// set only in the Return case or in the void branch further down.
							methodcallX = new System.CodeDom.CodeMethodInvokeExpression();
							methodcallX.Parameters.Add(
								new System.CodeDom.CodeThisReferenceExpression());
							methodcallX.Parameters.Add(
								new System.CodeDom.CodePrimitiveExpression(soi.Name));

							// methodcall becomes this.BeginInvoke("Op", object[], this, callback,
							// userData[, token]). Its argument list is completed after the
							// parameter loop.
							methodcall = new System.CodeDom.CodeMethodInvokeExpression();
							methodcall.Parameters.Add(new System.CodeDom.CodePrimitiveExpression(soi.Name));

							methodcall_end = new System.CodeDom.CodeMethodInvokeExpression();

							// methodBegin is the synchronous method named exactly after the
							// operation. It is the only one of the three that carries
							// XmlRpcMethod.
							methodBegin = new System.CodeDom.CodeMemberMethod() { Name = soi.Name, Attributes = System.CodeDom.MemberAttributes.Public };

							if (!StringExtension.IsEmpty(soi.Documentation))
							{
								methodBegin.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
								methodBegin.Comments.Add(new System.CodeDom.CodeCommentStatement(soi.Documentation, true));
								methodBegin.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
							}

							// methodEnd is the method named "Begin" plus the operation, returning
							// IAsyncResult. For operation Get it is BeginGet.
							methodEnd = new System.CodeDom.CodeMemberMethod() { Name = "Begin" + soi.Name, Attributes = System.CodeDom.MemberAttributes.Public, ReturnType = new System.CodeDom.CodeTypeReference(typeof(IAsyncResult)) };

							if (!StringExtension.IsEmpty(soi.Documentation))
							{
								methodEnd.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
								methodEnd.Comments.Add(new System.CodeDom.CodeCommentStatement(soi.Documentation, true));
								methodEnd.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
							}

							// methodEndInvoke is the method named "End" plus the operation. It
							// takes the IAsyncResult from the Begin call.
							methodEndInvoke = new System.CodeDom.CodeMemberMethod() { Name = "End" + soi.Name, Attributes = System.CodeDom.MemberAttributes.Public };
							methodEndInvoke.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(typeof(IAsyncResult), "asyncResult"));

							System.CodeDom.CodeAttributeDeclaration attrbEnd = new System.CodeDom.CodeAttributeDeclaration("XmlRpcMethod");
							attrbEnd.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
								new System.CodeDom.CodePrimitiveExpression(s.Name + "." + soi.Name)));
							methodBegin.CustomAttributes.Add(attrbEnd);


							service.Members.Add(methodBegin);
							service.Members.Add(methodEnd);
							service.Members.Add(methodEndInvoke);


							// The argument array for BeginInvoke starts empty. With no arguments
							// it emits a zero-length object array; with arguments the initializer
							// list decides the contents.
							ca = new System.CodeDom.CodeArrayCreateExpression(typeof(Object), 0);

							bool needsEnumMapping = false;

							foreach (RemObjects.SDK.Rodl.RodlParameter p in soi.Items)
							{
								System.CodeDom.CodeTypeReference pt = ResolveDataTypeToTypeRef(aRodl, p.DataType);
								// The same parameter declaration object is added to both
								// methodBegin and methodEnd, so the direction set below applies to
								// both.
								System.CodeDom.CodeParameterDeclarationExpression param = new System.CodeDom.CodeParameterDeclarationExpression(pt, p.Name);

								if (p.Name == "Result" && !StringExtension.IsEmpty(p.Documentation))
								{
									methodBegin.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<returns>{0}</returns>", p.Documentation), true));
									methodEnd.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<returns>{0}</returns>", p.Documentation), true));
								}
								else
								{
									methodBegin.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<param name=\"{0}\">{1}</param>", p.Name, p.Documentation), true));
									methodEnd.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<param name=\"{0}\">{1}</param>", p.Name, p.Documentation), true));
								}

								// In, InOut and Out parameters follow the same four steps and
								// differ only in direction. Each appears in both signatures, in
								// the Invoke call and in the BeginInvoke array, in RODL order.
								switch (p.ParamFlag)
								{
									case RemObjects.SDK.Rodl.ParamFlags.In:
										{
											param.Direction = System.CodeDom.FieldDirection.In;
											methodBegin.Parameters.Add(param);
											methodcallX.Parameters.Add(
												new System.CodeDom.CodeArgumentReferenceExpression(p.Name));
											methodEnd.Parameters.Add(param);
											ca.Initializers.Add(new System.CodeDom.CodeArgumentReferenceExpression(p.Name));
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.InOut:
										{
											param.Direction = System.CodeDom.FieldDirection.Ref;
											methodBegin.Parameters.Add(param);
											methodcallX.Parameters.Add(
												new System.CodeDom.CodeArgumentReferenceExpression(p.Name));
											methodEnd.Parameters.Add(param);
											ca.Initializers.Add(new System.CodeDom.CodeArgumentReferenceExpression(p.Name));
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.Out:
										{
											param.Direction = System.CodeDom.FieldDirection.Out;
											methodBegin.Parameters.Add(param);
											methodcallX.Parameters.Add(
												new System.CodeDom.CodeArgumentReferenceExpression(p.Name));
											methodEnd.Parameters.Add(param);
											ca.Initializers.Add(new System.CodeDom.CodeArgumentReferenceExpression(p.Name));
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.Return:
										{
											// The Return parameter fixes the return types and
											// builds both bodies at once. The sync body becomes
											// return (T)this.Invoke(...), and the End body becomes
											// return this.EndInvoke<T>(asyncResult).
											methodBegin.ReturnType = pt;
											methodEndInvoke.ReturnType = pt;
											methodcallX.Method = new System.CodeDom.CodeMethodReferenceExpression(new System.CodeDom.CodeThisReferenceExpression(), "Invoke");

											methodBegin.Statements.Add(new System.CodeDom.CodeMethodReturnStatement(
												new System.CodeDom.CodeCastExpression(pt, methodcallX)
											));

											// The type argument pt makes the emitted call generic.
											// The void branch below uses a non-generic EndInvoke
											// instead.
											methodcall_end.Method = new System.CodeDom.CodeMethodReferenceExpression(new System.CodeDom.CodeThisReferenceExpression(), "EndInvoke", pt);

											methodEndInvoke.Statements.Add(new System.CodeDom.CodeMethodReturnStatement(
												methodcall_end
											));

											break;
										}
								}

								// Only the synchronous method receives the enum mapping attribute;
								// the Begin and End methods do not.
								if (!needsEnumMapping && aRodl.Enums.FindEntity(p.DataType) != null)
								{
									needsEnumMapping = true;

									System.CodeDom.CodeAttributeDeclaration enumMap = new System.CodeDom.CodeAttributeDeclaration("XmlRpcEnumMapping");
									enumMap.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
										new System.CodeDom.CodeFieldReferenceExpression(
										new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.EnumMapping)), "String")));

									methodBegin.CustomAttributes.Add(enumMap);
								}
							}

							// Callback and user-data parameters come after all operation
							// parameters, and the BeginInvoke call refers to them by the same
							// @-prefixed names.
							methodEnd.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(typeof(System.AsyncCallback), "@__Callback"));
							methodEnd.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(typeof(System.Object), "@__UserData"));

							if (includeCancelToken)
							{
								// The parameter name text carries " = default(...)", so the
								// emitted C# declares an optional token parameter. The argument
								// reference below uses only the part before the equals sign.
								methodEnd.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(typeof(CancellationToken), "@__CancellationToken = default(System.Threading.CancellationToken)"));
							}

							// The final BeginInvoke order is the argument array, this as the
							// client object, the callback, the user data, then the token when
							// enabled.
							methodcall.Parameters.Add(ca);
							methodcall.Parameters.Add(new System.CodeDom.CodeThisReferenceExpression());
							methodcall.Parameters.Add(new System.CodeDom.CodeArgumentReferenceExpression("@__Callback"));
							methodcall.Parameters.Add(new System.CodeDom.CodeArgumentReferenceExpression("@__UserData"));

							if (includeCancelToken)
							{
								methodcall.Parameters.Add(new System.CodeDom.CodeArgumentReferenceExpression("@__CancellationToken"));
							}

							methodcall.Method = new System.CodeDom.CodeMethodReferenceExpression(new System.CodeDom.CodeThisReferenceExpression(), "BeginInvoke");

							methodcall_end.Parameters.Add(
								new System.CodeDom.CodeArgumentReferenceExpression("asyncResult"));


							methodEnd.Statements.Add(new System.CodeDom.CodeMethodReturnStatement(
								methodcall
							));

							// CodeMemberMethod's default return type has BaseType "System.Void",
							// which equals typeof(void).ToString(). This branch therefore runs
							// only when no Return parameter was seen, and it emits the Invoke and
							// EndInvoke calls as plain statements without return.
							if (methodBegin.ReturnType.BaseType == typeof(void).ToString())
							{
								methodcallX.Method = new System.CodeDom.CodeMethodReferenceExpression(new System.CodeDom.CodeThisReferenceExpression(), "Invoke");


								methodBegin.Statements.Add(methodcallX);

								methodcall_end.Method = new System.CodeDom.CodeMethodReferenceExpression(new System.CodeDom.CodeThisReferenceExpression(), "EndInvoke");


								methodEndInvoke.Statements.Add(methodcall_end);
							}



						}
						ns.Types.Add(service);
					}
				}
			}

			// The asynchronous proxy interfaces use the same conditions as the synchronous ones,
			// but they are added after all client classes.
			System.CodeDom.CodeTypeDeclaration tdefx;
			System.CodeDom.CodeMemberMethod mdefx;
			System.CodeDom.CodeParameterDeclarationExpression parmx;
			bool needsEnumMappingx;

			if (includeXmlProxy && !(aProvider is Microsoft.JScript.JScriptCodeProvider))
			{
				foreach (RemObjects.SDK.Rodl.RodlService si in aRodl.Services)
				{
					if (EntityNeedsCodegen(si))
					{
						// The name is "I" plus the service plus "_Async", so OrderService yields
						// IOrderService_Async.
						tdefx = new System.CodeDom.CodeTypeDeclaration("I" + si.Name + "_Async")
						{
							IsInterface = true
						};

						string ancx = FindAncestor(aNamespace, si, "CookComputing.XmlRpc.IXmlRpcProxy", "I", "");

						// The default ancestor is used as is. Any other ancestor gets "_Async"
						// appended, so IBaseService becomes IBaseService_Async and the async
						// interfaces form their own hierarchy.
						if (ancx == "CookComputing.XmlRpc.IXmlRpcProxy")
							tdefx.BaseTypes.Add(ancx);
						else
							tdefx.BaseTypes.Add(ancx + "_Async");

						tdefx.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());

						if (!StringExtension.IsEmpty(si.Documentation))
						{
							tdefx.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
							tdefx.Comments.Add(new System.CodeDom.CodeCommentStatement(si.Documentation, true));
							tdefx.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
						}

						foreach (RemObjects.SDK.Rodl.RodlOperation soi in si.DefaultInterface)
						{

							// The Begin method carries XmlRpcBegin("Service.Operation") instead of
							// XmlRpcMethod.
							mdefx = new System.CodeDom.CodeMemberMethod() { Name = "Begin" + soi.Name };

							if (!StringExtension.IsEmpty(soi.Documentation))
							{
								mdefx.Comments.Add(new System.CodeDom.CodeCommentStatement("<summary>", true));
								mdefx.Comments.Add(new System.CodeDom.CodeCommentStatement(soi.Documentation, true));
								mdefx.Comments.Add(new System.CodeDom.CodeCommentStatement("</summary>", true));
							}

							System.CodeDom.CodeAttributeDeclaration attrb = new System.CodeDom.CodeAttributeDeclaration("XmlRpcBegin");
							attrb.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
								new System.CodeDom.CodePrimitiveExpression(si.Name + "." + soi.Name)));

							mdefx.CustomAttributes.Add(attrb);

							tdefx.Members.Add(mdefx);

							// The End method's XmlRpcEnd attribute has no arguments. Its first
							// parameter is always the IAsyncResult, added next.
							System.CodeDom.CodeMemberMethod meth = new System.CodeDom.CodeMemberMethod() { Name = "End" + soi.Name };
							meth.CustomAttributes.Add(new System.CodeDom.CodeAttributeDeclaration("XmlRpcEnd"));

							tdefx.Members.Add(meth);

							parmx = new System.CodeDom.CodeParameterDeclarationExpression(typeof(System.IAsyncResult), "__AsyncResult");
							parmx.Direction = System.CodeDom.FieldDirection.In;
							meth.Parameters.Add(parmx);

							needsEnumMappingx = false;

							foreach (RemObjects.SDK.Rodl.RodlParameter p in soi.Items)
							{
								System.CodeDom.CodeTypeReference pt = ResolveDataTypeToTypeRef(aRodl, p.DataType);

								parmx = new System.CodeDom.CodeParameterDeclarationExpression(pt, p.Name);

								if (p.Name == "Result" && !StringExtension.IsEmpty(p.Documentation))
									mdefx.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<returns>{0}</returns>", p.Documentation), true));
								else
									mdefx.Comments.Add(new System.CodeDom.CodeCommentStatement(string.Format("<param name=\"{0}\">{1}</param>", p.Name, p.Documentation), true));

								// In parameters go only to Begin, Out parameters only to End, and
								// InOut to both through the same declaration object. Return sets
								// End's return type.
								switch (p.ParamFlag)
								{
									case RemObjects.SDK.Rodl.ParamFlags.In:
										{
											parmx.Direction = System.CodeDom.FieldDirection.In;
											mdefx.Parameters.Add(parmx);
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.InOut:
										{
											parmx.Direction = System.CodeDom.FieldDirection.Ref;
											mdefx.Parameters.Add(parmx);
											meth.Parameters.Add(parmx);
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.Out:
										{
											parmx.Direction = System.CodeDom.FieldDirection.Out;
											meth.Parameters.Add(parmx);
											break;
										}
									case RemObjects.SDK.Rodl.ParamFlags.Return:
										{
											meth.ReturnType = pt;
											break;
										}
								}

								if (!needsEnumMappingx && aRodl.Enums.FindEntity(p.DataType) != null)
								{
									needsEnumMappingx = true;

									System.CodeDom.CodeAttributeDeclaration enumMap = new System.CodeDom.CodeAttributeDeclaration("XmlRpcEnumMapping");
									enumMap.Arguments.Add(new System.CodeDom.CodeAttributeArgument(
										new System.CodeDom.CodeFieldReferenceExpression(
										new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.EnumMapping)), "String")));

									mdefx.CustomAttributes.Add(enumMap);
								}
							}

							// Callback and user-data parameters are appended to Begin last, after
							// all In and InOut parameters. Unlike the client class, these names
							// have no @ prefix.
							parmx = new System.CodeDom.CodeParameterDeclarationExpression(typeof(System.AsyncCallback), "__Callback");
							parmx.Direction = System.CodeDom.FieldDirection.In;
							mdefx.Parameters.Add(parmx);
							parmx = new System.CodeDom.CodeParameterDeclarationExpression(typeof(System.Object), "__UserData");
							parmx.Direction = System.CodeDom.FieldDirection.In;
							mdefx.Parameters.Add(parmx);

							// Every Begin method returns IAsyncResult, which is then passed to the
							// matching End method.
							mdefx.ReturnType = new System.CodeDom.CodeTypeReference(typeof(System.IAsyncResult));
						}
						ns.Types.Add(tdefx);
					}
				}
			}

			// aProvider is only type-tested here and never used to emit code. The caller renders
			// the returned unit.
			return result;
		}

        /// <summary>
        /// Adds two public string constants, FlexVersion and FlexLibrary, to the given declaration.
        /// When isBase is false they carry the new modifier, which in C# hides members of the same
        /// name on a base type.
        /// </summary>
        private void AddVersionInfo(RemObjects.SDK.Rodl.RodlComplexEntity entry, System.CodeDom.CodeTypeDeclaration declaration, bool isBase)
        {
            // The library name is the namespace of the RODL the entity was imported from, or of
            // its owning library when it was not imported.
            string fLibName = entry.FromUsedRodl != null ? entry.FromUsedRodl.Namespace : entry.OwnerLibrary.Namespace;
            System.Reflection.Assembly asm;
            try
            {
                // The library name is also tried as an assembly name. IO failures, which include a
                // missing file, and bad image formats fall back to the executing assembly; any
                // other exception propagates.
                asm = System.Reflection.Assembly.Load(fLibName);
            }
            catch (System.IO.IOException)
            {
                asm = null;
            }
            catch (System.BadImageFormatException)
            {
                asm = null;
            }
            string fVersion = asm == null ? System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(2) : asm.GetName().Version.ToString(2);

            System.CodeDom.MemberAttributes attrs = isBase ? System.CodeDom.MemberAttributes.Const | System.CodeDom.MemberAttributes.Public : System.CodeDom.MemberAttributes.New | System.CodeDom.MemberAttributes.Const | System.CodeDom.MemberAttributes.Public;

            System.CodeDom.CodeMemberField version = new System.CodeDom.CodeMemberField(typeof(string), "FlexVersion")
            {
                Attributes = attrs,
                InitExpression = new System.CodeDom.CodePrimitiveExpression(fVersion)
            };
            version.CustomAttributes.Add(new System.CodeDom.CodeAttributeDeclaration(new System.CodeDom.CodeTypeReference(typeof(System.NonSerializedAttribute))));

            System.CodeDom.CodeMemberField library = new System.CodeDom.CodeMemberField(typeof(string), "FlexLibrary")
            {
                Attributes = attrs,
                InitExpression = new System.CodeDom.CodePrimitiveExpression(fLibName)
            };
            library.CustomAttributes.Add(new System.CodeDom.CodeAttributeDeclaration(new System.CodeDom.CodeTypeReference(typeof(System.NonSerializedAttribute))));

            declaration.Members.Add(version);
            declaration.Members.Add(library);
        }

        /// <summary>
        /// Builds the default struct base class. It has a public parameterless constructor and, for
        /// non-JScript providers, a PropertyChanged event plus a protected
        /// TriggerPropertyChanged(string) that the generated struct setters call.
        /// </summary>
        private System.CodeDom.CodeTypeDeclaration GenerateComplexType(System.CodeDom.Compiler.CodeDomProvider aProvider)
		{
			System.CodeDom.CodeTypeDeclaration result = new System.CodeDom.CodeTypeDeclaration("ComplexType") { IsClass = true, IsPartial = true };
			result.BaseTypes.Add(typeof(System.ComponentModel.INotifyPropertyChanged));

			result.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());
			result.CustomAttributes.Add(new System.CodeDom.CodeAttributeDeclaration(new System.CodeDom.CodeTypeReference(typeof(System.SerializableAttribute))));

			result.Members.Add(
				new System.CodeDom.CodeConstructor()
				{
					Attributes = System.CodeDom.MemberAttributes.Public
				});

			if (!(aProvider is Microsoft.JScript.JScriptCodeProvider))
			{
				System.CodeDom.CodeMemberEvent evt = new System.CodeDom.CodeMemberEvent
				{
					Attributes = System.CodeDom.MemberAttributes.Public,
					Name = "PropertyChanged",
					Type = new System.CodeDom.CodeTypeReference(typeof(System.ComponentModel.PropertyChangedEventHandler))
				};

				// The "field:" target is part of the attribute name text, so in C# the
				// NonSerialized attribute applies to the event's backing field.
				evt.CustomAttributes.Add(new System.CodeDom.CodeAttributeDeclaration("field: System.NonSerialized"));

				result.Members.Add(evt);

				// The event is raised only when it has subscribers. The emitted call is
				// PropertyChanged(this, new PropertyChangedEventArgs(propertyName)).
				System.CodeDom.CodeConditionStatement something = new System.CodeDom.CodeConditionStatement
				{
					Condition = new System.CodeDom.CodeBinaryOperatorExpression
					(
						new System.CodeDom.CodeVariableReferenceExpression("PropertyChanged"),
						System.CodeDom.CodeBinaryOperatorType.IdentityInequality,
						new System.CodeDom.CodePrimitiveExpression((string)null)
					)
				};

				something.TrueStatements.Add(
					new System.CodeDom.CodeDelegateInvokeExpression(
						new System.CodeDom.CodeVariableReferenceExpression("PropertyChanged"),
						new System.CodeDom.CodeThisReferenceExpression(),
						new System.CodeDom.CodeObjectCreateExpression(
							new System.CodeDom.CodeTypeReference(typeof(System.ComponentModel.PropertyChangedEventArgs)),
							new System.CodeDom.CodeArgumentReferenceExpression("propertyName"))));

				// Family makes TriggerPropertyChanged protected, so only derived generated classes
				// can call it.
				System.CodeDom.CodeMemberMethod triggerEvent = new System.CodeDom.CodeMemberMethod { Name = "TriggerPropertyChanged", Attributes = System.CodeDom.MemberAttributes.Family };
				triggerEvent.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(typeof(string), "propertyName"));
				triggerEvent.Statements.Add(something);

				result.Members.Add(triggerEvent);
			}

			return result;

		}

		/// <summary>
		/// Builds a partial class with a static generic factory, Create&lt;T&gt;(string url), where
		/// T must implement IXmlRpcProxy.
		/// </summary>
		private System.CodeDom.CodeTypeDeclaration GenerateXmlRpcProxy()
		{
			System.CodeDom.CodeTypeDeclaration result = new System.CodeDom.CodeTypeDeclaration("XmlRpcProxy") { IsClass = true, IsPartial = true };
			result.CustomAttributes.Add(GenerateObfuscationExcludeAttribute());

			System.CodeDom.CodeMemberMethod bl = new System.CodeDom.CodeMemberMethod { Name = "Create", Attributes = System.CodeDom.MemberAttributes.Static | System.CodeDom.MemberAttributes.Public, ReturnType = new System.CodeDom.CodeTypeReference("T") };
			bl.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(typeof(string), "url"));
			System.CodeDom.CodeTypeParameter tp = new System.CodeDom.CodeTypeParameter("T");
			tp.Constraints.Add(new System.CodeDom.CodeTypeReference(typeof(CookComputing.XmlRpc.IXmlRpcProxy)));
			bl.TypeParameters.Add(tp);

			// XmlRpcProxyGen.Create<T>() builds the proxy implementing interface T, such as
			// IOrderService.
			bl.Statements.Add(new System.CodeDom.CodeVariableDeclarationStatement("T", "result",
				new System.CodeDom.CodeMethodInvokeExpression(
				new System.CodeDom.CodeMethodReferenceExpression(
					new System.CodeDom.CodeTypeReferenceExpression(typeof(CookComputing.XmlRpc.XmlRpcProxyGen)), "Create",
					new System.CodeDom.CodeTypeReference("T"))
				)));

			// The new proxy's Url is set from the argument before it is returned, so callers get a
			// proxy already pointed at the endpoint.
			bl.Statements.Add(new System.CodeDom.CodeAssignStatement(new System.CodeDom.CodePropertyReferenceExpression(new System.CodeDom.CodeVariableReferenceExpression("result"), "Url"),
				new System.CodeDom.CodeArgumentReferenceExpression("url")));

			bl.Statements.Add(new System.CodeDom.CodeMethodReturnStatement(new System.CodeDom.CodeVariableReferenceExpression("result")));

			result.Members.Add(bl);

			return result;
		}
	}
}
