/* Stand-in for the native SDK library: asks for the network once. */
typedef struct { int (*OnNetworkRequested)(void); } Options;

int EOS_Initialize(const Options *options)
{
	return options->OnNetworkRequested() ? 0 : 1;
}
