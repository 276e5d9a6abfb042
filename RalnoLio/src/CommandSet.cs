/*
 * Keeps reflective method calls in two parallel lists, "before" and "after", and runs each list in
 * the order it was added. A Command finds a public method by name on its target's runtime type
 * when it is built, then invokes it with the stored arguments each time Execute is called.
 * CommandSet.Add puts one command in each list, so entries at the same index come from the same
 * call.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace RalnoLio
{
    public class CommandSet
    {
        public List<Command> Before
        {
            private set;
            get;
        }
        public List<Command> After
        {
            private set;
            get;
        }

        public CommandSet()
        {
            Before = new List<Command>();
            After = new List<Command>();
        }

        /// <summary>
        /// 添加一个新的命令 
        /// </summary>
        /// <param name="before">前置命令</param>
        /// <param name="after">后置命令</param>
        public void Add(Command before, Command after)
        {
            Before.Add(before);
            After.Add(after);
        }

        /// <summary>
        /// 执行前置命令
        /// </summary>
        public void ExecuteBeforeCommands()
        {
            foreach (var c in Before)
            {
                c.Execute();
            }
        }
        /// <summary>
        /// 执行后置命令
        /// </summary>
        public void ExecuteAfterCommands()
        {
            // After commands run in insertion order, not reversed, so they do not unwind the
            // before commands in reverse.
            foreach (var c in After)
            {
                c.Execute();
            }
        }
    }

    public class Command
    {
        public object Obj { private set; get; }
        public MethodInfo Method { private set; get; }
        public object[] Parameters { private set; get; }

        /// <summary>
        /// 创建一个新的命令
        /// </summary>
        /// <param name="obj">要控制的对象</param>
        /// <param name="methodName">方法名称</param>
        /// <param name="parameters">参数值</param>
        public Command(object obj, string methodName, params object[] parameters)
        {
            Obj = obj;
            // The lookup uses the runtime type, so a public method declared on a derived class is
            // found even when obj is passed as a base type.
            Type t = obj.GetType();
            Method = t.GetMethod(methodName);
            Parameters = parameters;
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        public object Execute()
        {
            // Invoke ignores Obj for a static method and returns the method's result, or null for
            // a void method.
            return Method.Invoke(Obj, Parameters);
        }
    }
}
