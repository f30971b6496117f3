/*
 * Holds the subscriber lists for 26 events of ServiceNetHire, each in its own private delegate
 * field from ni through oh, and changes them without locks. Every add and remove accessor reads
 * its field, builds a new combined or reduced delegate from that snapshot, and publishes it with
 * Interlocked.CompareExchange. If another thread changed the field in between, the accessor
 * retries from the newer value. Because delegates are immutable, a copy of one of these fields
 * always holds a complete invocation list, never a partly built one. No two events share a field,
 * and add and remove may be called in any order and from any thread.
 */
namespace QuaraZo.NetHirePro.WebReferenceNetHire {
    
    
    /// <remarks/>
    public partial class ServiceNetHire {
        
        /// <remarks/>
        public event GetLanguageCompletedEventHandler GetLanguageCompleted {
            // Adds value to the list in ni. Example: ni holds A, and threads 1 and 2 add B and C
            // at the same moment, so both read A. Thread 1 swaps in A+B. Thread 2's swap fails and
            // returns A+B, so it retries from A+B and stores A+B+C, and neither handler is lost.
            add {
                // The field is read once before the loop; each retry reuses the value
                // CompareExchange handed back instead of reading ni again.
                GetLanguageCompletedEventHandler current = this.ni;
                GetLanguageCompletedEventHandler previous;
                do {
                    previous = current;
                    // CompareExchange stores the new list only if ni still holds previous, and it
                    // returns what ni held either way. The cast is needed because Delegate.Combine
                    // returns the base Delegate type.
                    current = System.Threading.Interlocked.CompareExchange(ref this.ni, (GetLanguageCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes value from ni with the same retry loop. If value is not in the list,
            // Delegate.Remove returns the list unchanged, and the first swap writes it back as it
            // was.
            remove {
                GetLanguageCompletedEventHandler current = this.ni;
                GetLanguageCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ni, (GetLanguageCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetListOfLanguagesCompletedEventHandler GetListOfLanguagesCompleted {
            // Adds to nj. Delegate.Combine appends even when value is already subscribed, so
            // adding the same handler twice stores it twice, and it runs twice each time the list
            // is invoked.
            add {
                GetListOfLanguagesCompletedEventHandler current = this.nj;
                GetListOfLanguagesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nj, (GetListOfLanguagesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nj. When a handler is subscribed twice, Delegate.Remove drops only its
            // last occurrence, so one remove leaves one copy in place.
            remove {
                GetListOfLanguagesCompletedEventHandler current = this.nj;
                GetListOfLanguagesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nj, (GetListOfLanguagesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event UpdateLanguageCompletedEventHandler UpdateLanguageCompleted {
            // Adds to nk. When nk is null, meaning there are no subscribers,
            // Delegate.Combine(null, value) returns value itself, so the first subscriber becomes
            // the whole list.
            add {
                UpdateLanguageCompletedEventHandler current = this.nk;
                UpdateLanguageCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nk, (UpdateLanguageCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nk. Taking away the only handler makes Delegate.Remove return null, so
            // nk returns to the no-subscriber state that any reader of the field must expect.
            remove {
                UpdateLanguageCompletedEventHandler current = this.nk;
                UpdateLanguageCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nk, (UpdateLanguageCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteLanguageCompletedEventHandler DeleteLanguageCompleted {
            // Adds to nl. Subscribing null leaves the list as it was, because Delegate.Combine
            // returns the other operand when one is null; the loop still performs one swap.
            add {
                DeleteLanguageCompletedEventHandler current = this.nl;
                DeleteLanguageCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nl, (DeleteLanguageCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nl. Delegate.Remove with a null value returns previous unchanged, so
            // unsubscribing null has no effect.
            remove {
                DeleteLanguageCompletedEventHandler current = this.nl;
                DeleteLanguageCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nl, (DeleteLanguageCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteLanguageFinalCompletedEventHandler DeleteLanguageFinalCompleted {
            // Adds to nm. A failed swap costs only the discarded new delegate. Under heavy
            // contention the loop can run several times, but it ends once no other write lands
            // between the read and the swap.
            add {
                DeleteLanguageFinalCompletedEventHandler current = this.nm;
                DeleteLanguageFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nm, (DeleteLanguageFinalCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nm with the same retry loop as add, using Delegate.Remove in place of
            // Combine.
            remove {
                DeleteLanguageFinalCompletedEventHandler current = this.nm;
                DeleteLanguageFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    // previous must be the exact snapshot the new list was built from. Comparing
                    // against a fresh read of nm instead could overwrite a handler that another
                    // thread added in between.
                    current = System.Threading.Interlocked.CompareExchange(ref this.nm, (DeleteLanguageFinalCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetLicenseCompletedEventHandler GetLicenseCompleted {
            // Adds to nn. When two threads race, the order in the invocation list follows the
            // order in which their swaps succeeded, not the order in which add was called.
            add {
                GetLicenseCompletedEventHandler current = this.nn;
                GetLicenseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nn, (GetLicenseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nn. Delegate.Remove matches handlers by target and method, so a newly
            // created delegate for the same method and instance removes the one added earlier.
            remove {
                GetLicenseCompletedEventHandler current = this.nn;
                GetLicenseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nn, (GetLicenseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetMessageAddressCompletedEventHandler GetMessageAddressCompleted {
            // Adds to no. Each handler is appended at the end of the list, so when the list is
            // invoked, handlers run in the order they were subscribed.
            add {
                GetMessageAddressCompletedEventHandler current = this.no;
                GetMessageAddressCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.no, (GetMessageAddressCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from no. If value is multicast, Delegate.Remove removes it only where its
            // whole invocation list appears as a contiguous run inside the field's list.
            remove {
                GetMessageAddressCompletedEventHandler current = this.no;
                GetMessageAddressCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.no, (GetMessageAddressCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetListOfMessageAddressesCompletedEventHandler GetListOfMessageAddressesCompleted {
            // Adds to np. value may itself be a multicast delegate; in that case all of its
            // handlers are appended in their own order.
            add {
                GetListOfMessageAddressesCompletedEventHandler current = this.np;
                GetListOfMessageAddressesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.np, (GetListOfMessageAddressesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from np. Nothing is thrown when the handler is absent; the field simply
            // keeps its current list.
            remove {
                GetListOfMessageAddressesCompletedEventHandler current = this.np;
                GetListOfMessageAddressesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.np, (GetListOfMessageAddressesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event UpdateMessageAddressCompletedEventHandler UpdateMessageAddressCompleted {
            // Adds to nq. The field is written only through CompareExchange, so any read of nq
            // sees either the whole old list or the whole new one.
            add {
                UpdateMessageAddressCompletedEventHandler current = this.nq;
                UpdateMessageAddressCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nq, (UpdateMessageAddressCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nq. Example: nq holds A+B+A, and removing A yields A+B, because only
            // the last A is taken out.
            remove {
                UpdateMessageAddressCompletedEventHandler current = this.nq;
                UpdateMessageAddressCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nq, (UpdateMessageAddressCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMessageAddressCompletedEventHandler DeleteMessageAddressCompleted {
            // Adds to nr. The local current starts as the first read of nr; after each failed swap
            // it holds the newer value that another thread stored.
            add {
                DeleteMessageAddressCompletedEventHandler current = this.nr;
                DeleteMessageAddressCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nr, (DeleteMessageAddressCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nr. Example: nr holds A, and one thread removes A while another adds B.
            // Whichever swap lands second retries on top of the first, so the result is B either
            // way.
            remove {
                DeleteMessageAddressCompletedEventHandler current = this.nr;
                DeleteMessageAddressCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nr, (DeleteMessageAddressCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMessageAddressFinalCompletedEventHandler DeleteMessageAddressFinalCompleted {
            // Adds to ns. The do loop always runs at least once, so even an empty field goes
            // through one CompareExchange.
            add {
                DeleteMessageAddressFinalCompletedEventHandler current = this.ns;
                DeleteMessageAddressFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ns, (DeleteMessageAddressFinalCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from ns. On an empty field this computes Remove(null, value), which is null,
            // and swaps null for null.
            remove {
                DeleteMessageAddressFinalCompletedEventHandler current = this.ns;
                DeleteMessageAddressFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ns, (DeleteMessageAddressFinalCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetMessageCaseCompletedEventHandler GetMessageCaseCompleted {
            // Adds to nt. Combine builds a new delegate and leaves previous untouched, so a failed
            // swap discards only the new object, and previous stays valid for comparison on the
            // next try.
            add {
                GetMessageCaseCompletedEventHandler current = this.nt;
                GetMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nt, (GetMessageCaseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nt. When one handler remains after removal, Delegate.Remove returns
            // that single handler as the new list.
            remove {
                GetMessageCaseCompletedEventHandler current = this.nt;
                GetMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nt, (GetMessageCaseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetListOfMessageCasesCompletedEventHandler GetListOfMessageCasesCompleted {
            // Adds to nu. The loop exits only when the value CompareExchange returned equals
            // previous, which is the case in which the new list was written.
            add {
                GetListOfMessageCasesCompletedEventHandler current = this.nu;
                GetListOfMessageCasesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nu, (GetListOfMessageCasesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nu. current and previous are locals, so each call works from its own
            // snapshot, and concurrent calls share only the field nu.
            remove {
                GetListOfMessageCasesCompletedEventHandler current = this.nu;
                GetListOfMessageCasesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nu, (GetListOfMessageCasesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event UpdateMessageCaseCompletedEventHandler UpdateMessageCaseCompleted {
            // Adds to nv. Both operands of Combine have the field's delegate type, so the combined
            // result has that type too, and the cast back cannot fail.
            add {
                UpdateMessageCaseCompletedEventHandler current = this.nv;
                UpdateMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nv, (UpdateMessageCaseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nv. Example: nv holds A+B and the call removes B. It reads A+B, builds
            // A, and swaps A in if nv still holds A+B; otherwise it retries from whatever nv now
            // holds.
            remove {
                UpdateMessageCaseCompletedEventHandler current = this.nv;
                UpdateMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nv, (UpdateMessageCaseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMessageCaseCompletedEventHandler DeleteMessageCaseCompleted {
            // Adds to nw. With n handlers present, each try builds a new list of n+1, so the cost
            // grows with both the subscriber count and the number of retries.
            add {
                DeleteMessageCaseCompletedEventHandler current = this.nw;
                DeleteMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nw, (DeleteMessageCaseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nw. Removing a handler that was never added still costs one
            // CompareExchange, which writes back the same list.
            remove {
                DeleteMessageCaseCompletedEventHandler current = this.nw;
                DeleteMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nw, (DeleteMessageCaseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMessageCaseFinalCompletedEventHandler DeleteMessageCaseFinalCompleted {
            // Adds to nx. This field is separate from nw, so subscribing here leaves the list of
            // DeleteMessageCaseCompleted unchanged.
            add {
                DeleteMessageCaseFinalCompletedEventHandler current = this.nx;
                DeleteMessageCaseFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nx, (DeleteMessageCaseFinalCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nx with the same snapshot, rebuild and compare loop used by every
            // accessor in this class.
            remove {
                DeleteMessageCaseFinalCompletedEventHandler current = this.nx;
                DeleteMessageCaseFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nx, (DeleteMessageCaseFinalCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event CreateInvoiceFromMessageCaseCompletedEventHandler CreateInvoiceFromMessageCaseCompleted {
            // Adds to ny. Concurrent adds from several threads all survive, as traced at
            // GetLanguageCompleted, and each lands at the end of the list that existed when its
            // swap succeeded.
            add {
                CreateInvoiceFromMessageCaseCompletedEventHandler current = this.ny;
                CreateInvoiceFromMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ny, (CreateInvoiceFromMessageCaseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from ny. If another thread removed the same single handler first, this
            // call's retry finds it absent and writes the list back unchanged.
            remove {
                CreateInvoiceFromMessageCaseCompletedEventHandler current = this.ny;
                CreateInvoiceFromMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ny, (CreateInvoiceFromMessageCaseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event SetPrintedFlagOnMessageCaseCompletedEventHandler SetPrintedFlagOnMessageCaseCompleted {
            // Adds to nz. This body runs whenever code subscribes with += to
            // SetPrintedFlagOnMessageCaseCompleted.
            add {
                SetPrintedFlagOnMessageCaseCompletedEventHandler current = this.nz;
                SetPrintedFlagOnMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nz, (SetPrintedFlagOnMessageCaseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from nz. This body runs for -= on the event, with the same null and
            // duplicate behavior as the other remove accessors.
            remove {
                SetPrintedFlagOnMessageCaseCompletedEventHandler current = this.nz;
                SetPrintedFlagOnMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.nz, (SetPrintedFlagOnMessageCaseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event CloseMessageCaseCompletedEventHandler CloseMessageCaseCompleted {
            // Adds to oa. Subscribers on several threads need no outside lock, because the retry
            // loop orders the competing writes to oa one after another.
            add {
                CloseMessageCaseCompletedEventHandler current = this.oa;
                CloseMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oa, (CloseMessageCaseCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from oa. The retry test compares the returned value with previous, because
            // previous is the list that Remove was applied to.
            remove {
                CloseMessageCaseCompletedEventHandler current = this.oa;
                CloseMessageCaseCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oa, (CloseMessageCaseCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetMessageCaseDelegationRuleCompletedEventHandler GetMessageCaseDelegationRuleCompleted {
            // Adds to ob. Example: ob is null and value is H. Combine(null, H) is H, and
            // CompareExchange finds null in ob, stores H and returns null. That equals previous,
            // so the loop ends after one pass.
            add {
                GetMessageCaseDelegationRuleCompletedEventHandler current = this.ob;
                GetMessageCaseDelegationRuleCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ob, (GetMessageCaseDelegationRuleCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from ob. Example: ob holds H and value is H. Remove gives null, and the swap
            // stores null and returns H, which equals previous, so the event ends with no
            // subscribers.
            remove {
                GetMessageCaseDelegationRuleCompletedEventHandler current = this.ob;
                GetMessageCaseDelegationRuleCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.ob, (GetMessageCaseDelegationRuleCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetListOfMessageCaseDelegationRulesCompletedEventHandler GetListOfMessageCaseDelegationRulesCompleted {
            // Adds to oc. The new list is built without any lock, so a slow Combine on a long list
            // only widens the window in which another write can force a retry.
            add {
                GetListOfMessageCaseDelegationRulesCompletedEventHandler current = this.oc;
                GetListOfMessageCaseDelegationRulesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oc, (GetListOfMessageCaseDelegationRulesCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from oc with the same loop; a retry rebuilds the reduced list from the
            // latest value of oc.
            remove {
                GetListOfMessageCaseDelegationRulesCompletedEventHandler current = this.oc;
                GetListOfMessageCaseDelegationRulesCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oc, (GetListOfMessageCaseDelegationRulesCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event UpdateMessageCaseDelegationRuleCompletedEventHandler UpdateMessageCaseDelegationRuleCompleted {
            // Adds to od. The accessor returns nothing and does not report whether a retry took
            // place.
            add {
                UpdateMessageCaseDelegationRuleCompletedEventHandler current = this.od;
                UpdateMessageCaseDelegationRuleCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.od, (UpdateMessageCaseDelegationRuleCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from od. Remove compares delegates by target and method, so a separately
            // written lambda with the same body does not match the one added before and removes
            // nothing.
            remove {
                UpdateMessageCaseDelegationRuleCompletedEventHandler current = this.od;
                UpdateMessageCaseDelegationRuleCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.od, (UpdateMessageCaseDelegationRuleCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMessageCaseDelegationRuleCompletedEventHandler DeleteMessageCaseDelegationRuleCompleted {
            // Adds to oe with the same compare-and-swap loop traced at GetLanguageCompleted.
            add {
                DeleteMessageCaseDelegationRuleCompletedEventHandler current = this.oe;
                DeleteMessageCaseDelegationRuleCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oe, (DeleteMessageCaseDelegationRuleCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from oe. A handler on an instance method matches only when both the target
            // object and the method match, so a handler bound to a different object stays in the
            // list.
            remove {
                DeleteMessageCaseDelegationRuleCompletedEventHandler current = this.oe;
                DeleteMessageCaseDelegationRuleCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oe, (DeleteMessageCaseDelegationRuleCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event DeleteMessageCaseDelegationRuleFinalCompletedEventHandler DeleteMessageCaseDelegationRuleFinalCompleted {
            // Adds to of. This field is separate from oe, so the delete event and the final-delete
            // event keep independent subscriber lists.
            add {
                DeleteMessageCaseDelegationRuleFinalCompletedEventHandler current = this.of;
                DeleteMessageCaseDelegationRuleFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.of, (DeleteMessageCaseDelegationRuleFinalCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from of. A handler that was added only to oe is not found here, and the list
            // is written back unchanged.
            remove {
                DeleteMessageCaseDelegationRuleFinalCompletedEventHandler current = this.of;
                DeleteMessageCaseDelegationRuleFinalCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.of, (DeleteMessageCaseDelegationRuleFinalCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetMessageFolderCompletedEventHandler GetMessageFolderCompleted {
            // Adds to og. Each subscribe replaces og with a new delegate object, so any copy of og
            // taken earlier keeps the old list.
            add {
                GetMessageFolderCompletedEventHandler current = this.og;
                GetMessageFolderCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.og, (GetMessageFolderCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from og, with the same behavior for absent, duplicate and null handlers as
            // the other remove accessors.
            remove {
                GetMessageFolderCompletedEventHandler current = this.og;
                GetMessageFolderCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.og, (GetMessageFolderCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
        
        /// <remarks/>
        public event GetListOfMessageFoldersCompletedEventHandler GetListOfMessageFoldersCompleted {
            // Adds to oh, the last of the 26 fields. The loop is identical to the others; only the
            // field and the delegate type differ.
            add {
                GetListOfMessageFoldersCompletedEventHandler current = this.oh;
                GetListOfMessageFoldersCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oh, (GetListOfMessageFoldersCompletedEventHandler)System.Delegate.Combine(previous, value), previous);
                } while (current != previous);
            }
            // Removes from oh. If another thread changed oh during the call, the retry applies
            // this removal on top of that change instead of discarding it.
            remove {
                GetListOfMessageFoldersCompletedEventHandler current = this.oh;
                GetListOfMessageFoldersCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.oh, (GetListOfMessageFoldersCompletedEventHandler)System.Delegate.Remove(previous, value), previous);
                } while (current != previous);
            }
        }
    }
}
