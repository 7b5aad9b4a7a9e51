/*
 * Stand-in for the native epProxy.dll, outside code that can't be had here. Built with gcc off
 * Windows into libepProxy.so beside the exe, where Mono finds it for DllImport("epProxy.dll").
 * Only c_setProxy2, the one function the program calls: it takes "host:port" and makes it this
 * process's HTTP proxy, the http_proxy and https_proxy environment that Mono's web requests read.
 * Returns 0 when set, and 1 for a value with no host or no port in 1..65535.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int c_setProxy2(const char *addr_port)
{
	const char *colon = addr_port ? strrchr(addr_port, ':') : NULL;
	char *end;
	long port;
	char url[512];

	if (colon == NULL || colon == addr_port)
		return 1;
	port = strtol(colon + 1, &end, 10);
	if (end == colon + 1 || *end != '\0' || port < 1 || port > 65535)
		return 1;
	if (snprintf(url, sizeof url, "http://%s", addr_port) >= (int)sizeof url)
		return 1;
	if (setenv("http_proxy", url, 1) != 0 || setenv("https_proxy", url, 1) != 0)
		return 1;
	return 0;
}
