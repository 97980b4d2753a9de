/*
 * Empties a private MSMQ queue on this machine while optionally keeping some messages. It first
 * reads each body as UTF-8 JSON and keeps those whose top-level MessageType matches a listed type,
 * ignoring case. Then it purges the queue and sends the kept bodies back. Exceptions are logged
 * under the queue name, not thrown.
 */
using Gurock.SmartInspect;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Messaging;
using System.Text;

namespace PrilaRio.Messaging.Implementation.Msmq
{
    public static class MsmqUtils
    {
        public static void PurgeQueue(string queueName)
        {
            // Message types that survive the purge. With no entries, the read loop is skipped and
            // the queue is simply emptied.
            List<string> messageTypesToKeep = new List<string>();

            try
            {
                // The private queue on this machine, by its path: Mono's RabbitMQ provider takes no
                // format name, and opening one resets the connection its other queues share.
                var messageQ = new MessageQueue(".\\private$\\" + queueName)
                {
                    MessageReadPropertyFilter = new MessagePropertyFilter { Body = true }
                };

                // Holds the raw body text because the original messages are gone after Purge.
                // Re-sent messages carry only this body, not the other properties of the original.
                var messagesToSave = new List<string>();

                if (messageTypesToKeep.Any())
                {
                    foreach (Message mQMsg in messageQ.GetAllMessages())
                    {
                        using (var sr = new StreamReader(mQMsg.BodyStream, Encoding.UTF8))
                        {
                            var tempBody = sr.ReadToEnd();

                            try
                            {
                                // A body that is not a JSON object throws here and is only logged,
                                // so that message is purged rather than kept. A body without a
                                // MessageType is also dropped.
                                if (Newtonsoft.Json.Linq.JObject.Parse(tempBody).TryGetValue("MessageType", out var messageType))
                                {
                                    var messageTypeString = messageType.ToString();

                                    if (messageTypesToKeep.Contains(messageTypeString, StringComparer.OrdinalIgnoreCase))
                                    {
                                        messagesToSave.Add(tempBody);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                SiAuto.Main.LogException($"Purging: {queueName}", ex);
                            }
                        }
                    }
                }

                // Runs after the read loop, so every kept body is already copied into memory.
                messageQ.Purge();

                if (messagesToSave.Any())
                {
                    foreach (var body in messagesToSave)
                    {
                        var tempMsg = new Message
                        {
                            BodyStream = new MemoryStream(Encoding.UTF8.GetBytes(body))
                        };

                        // A transactional queue needs each send inside a transaction, so each kept
                        // message gets its own begin and commit.
                        if (messageQ.Transactional)
                        {
                            using (var transaction = new MessageQueueTransaction())
                            {
                                transaction.Begin();
                                messageQ.Send(tempMsg, transaction);
                                transaction.Commit();
                            }
                        }
                        else
                        {
                            messageQ.Send(tempMsg);
                        }
                    }
                }

                messageQ.Close();
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging, so the caller cannot tell that the
                // purge failed.
                SiAuto.Main.LogException($"Purging: {queueName}", ex);
            }
        }
    }
}
