<html>
<head><title>Close:OpenLibrary</title></head>
<body>
</body>
</html>
