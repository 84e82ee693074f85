// The UI tests share one display and the answering timers of ModalDialogs, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
